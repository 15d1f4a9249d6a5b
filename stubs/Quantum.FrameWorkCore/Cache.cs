// Stand-in for the maker's web framework: its process-wide cache, handed on to
// Microsoft.Extensions.Caching.Memory.
using Microsoft.Extensions.Caching.Memory;
using Quantum.FrameWorkCore.Cache.Interface;

namespace Quantum.FrameWorkCore.Cache.Interface
{
    public interface ICache
    {
        T Get<T>(string key);
        void Set<T>(string key, T value);
        void Set<T>(string key, T value, DateTime expires);
    }
}

namespace Quantum.FrameWorkCore.Cache
{
    public static class CacheManager
    {
        private static readonly ICache Cache = new MemoryCacheClient();

        public static ICache GetCache() => Cache;

        private sealed class MemoryCacheClient : ICache
        {
            private readonly MemoryCache cache = new MemoryCache(new MemoryCacheOptions());

            public T Get<T>(string key) => cache.TryGetValue(key, out var value) && value is T t ? t : default;

            public void Set<T>(string key, T value) => cache.Set(key, value);

            public void Set<T>(string key, T value, DateTime expires) => cache.Set(key, value, new DateTimeOffset(expires));
        }
    }
}
