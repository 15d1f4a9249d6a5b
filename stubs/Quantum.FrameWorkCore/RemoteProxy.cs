// Stand-in for the maker's web framework: the client of a remote service. Each call is handed to
// the in-process server object registered for the service, matched by method name and parameter
// types.
using System.Collections.Concurrent;
using System.Reflection;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client
{
    public static class RemoteProxy
    {
        private static readonly ConcurrentDictionary<Type, object> Servers = new ConcurrentDictionary<Type, object>();

        /// <summary>Registers the object that serves the calls of service T.</summary>
        public static void Register<T>(object server) where T : class => Servers[typeof(T)] = server;

        public static T GetInstance<T>() where T : class
        {
            var client = DispatchProxy.Create<T, Client>();
            ((Client)(object)client).Service = typeof(T);
            return client;
        }

        public class Client : DispatchProxy
        {
            internal Type Service;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (!Servers.TryGetValue(Service, out var server))
                    throw new InvalidOperationException($"No server is registered for {Service.Name}");
                var types = targetMethod.GetParameters().Select(p => p.ParameterType).ToArray();
                var method = server.GetType().GetMethod(targetMethod.Name, types)
                    ?? throw new NotSupportedException($"{Service.Name}.{targetMethod.Name} is not served");
                try
                {
                    return method.Invoke(server, args);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(ex.InnerException);
                    throw;
                }
            }
        }
    }
}
