// Stand-in for ABP's ListResultDto.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; }

    public ListResultDto(IReadOnlyList<T> items)
    {
        // A null list stays null here, unlike ABP's ListResultDto, whose Items getter gives an
        // empty list in that case.
        Items = items;
    }
}
