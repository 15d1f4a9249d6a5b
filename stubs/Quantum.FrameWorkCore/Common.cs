// Stand-in for the maker's web framework: reflection cache, logging, business errors and the
// service-register contracts its host calls.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Quantum.FrameWorkCore.Reflection
{
    public static class ReflectionTool
    {
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> Properties = new ConcurrentDictionary<Type, PropertyInfo[]>();

        public static PropertyInfo[] GetPropertyInfosFromCache(Type type) => Properties.GetOrAdd(type, t => t.GetProperties());

        public static T GetCustomAttributeEx<T>(PropertyInfo propertyInfo) where T : Attribute => propertyInfo.GetCustomAttribute<T>();
    }
}

namespace Quantum.FrameWorkCore.Log
{
    public static class LogEx
    {
        public static void LogError(string message) => Console.Error.WriteLine(message);
    }
}

namespace Quantum.FrameWorkCore.ExceptionEx
{
    public class BusinessException : Exception
    {
        public BusinessException(string message) : base(message) { }
    }
}

namespace Quantum.Framework
{
    public interface IQuantumServiceRegister
    {
        void ConfigureServices(IServiceCollection services, IConfiguration configuration, IHostEnvironment hostEnvironment);
    }
}

namespace Quantum.Framework.ImportExport.Abstractions.Interfaces
{
    public interface IWmsSysCodeService
    {
        List<SysCodeDetail> GetWmsCodeDetail(string codeType);
    }

    public class SysCodeDetail
    {
        public string CodeType { get; set; }
        public string CodeId { get; set; }
        public string CodeName { get; set; }
        public bool IsActive { get; set; }
    }
}
