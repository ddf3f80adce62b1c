// Stand-in for ABP's AbpVirtualFileSystemOptions.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    /// <summary>
    /// ABP's AddEmbedded also takes baseNamespace and baseFolder.
    /// </summary>
    public void AddEmbedded<T>()
    {
        Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}
