// Stand-in for the BeamManagement module.
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;

namespace Zalvotia.Ics.BeamManagement.Web
{
    public class BeamManagementWebSharedModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.BeamManagement.Infos.Dtos
{
    public class BeamInfoExtraPropertieItemDto
    {
        public string Name { get; set; }
    }
}

namespace Zalvotia.Ics.BeamManagement.Infos
{
    public interface IBeamInfoAppService
    {
        Task<ListResultDto<BeamInfoExtraPropertieItemDto>> GetExtraPropertieListAsync();
    }

    public class BeamInfoAppService : IBeamInfoAppService, ITransientDependency
    {
        private readonly IConfiguration _configuration;

        public BeamInfoAppService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public virtual Task<ListResultDto<BeamInfoExtraPropertieItemDto>> GetExtraPropertieListAsync()
        {
            var items = _configuration.GetSection("BeamManagement:ExtraProperties").Get<BeamInfoExtraPropertieItemDto[]>();
            return Task.FromResult(new ListResultDto<BeamInfoExtraPropertieItemDto>(items ?? []));
        }
    }
}
