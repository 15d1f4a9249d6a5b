// The start: does the framework host's part and no more. It starts the base-info server stand-in on
// a data file, loads the resource texts, signs a user in with a language, picks the warehouse, calls
// every IQuantumServiceRegister of SCM.Contract.WMS7 as the framework does, then makes the named
// converter and prints its answer.
//
// dotnet run --project example -- <data.json> <WH_GID|-> <language> <Converter> [args...]
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quantum.Framework;
using Quantum.Framework.ImportExport.Abstractions.Interfaces;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.ExceptionEx;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.Service.IService;
using WmsServer;

// Fewer than four arguments is a usage error. Exit codes are 2 for usage or an unknown name, 1 for
// a BusinessException from the converter, and 0 otherwise.
if (args.Length < 4)
{
    Console.Error.WriteLine("usage: <data.json> <WH_GID|-> <language> <Converter> [args...]");
    return 2;
}
var json = File.ReadAllText(args[0]);
// The same JSON text feeds both the base-info server and the resource texts. Registering the
// server comes first, so any converter that reaches IBaseInfoService through RemoteProxy finds it.
RemoteProxy.Register<IBaseInfoService>(new BaseInfoServer(json));
foreach (var (language, texts) in JsonNode.Parse(json)["resources"].Deserialize<Dictionary<string, Dictionary<string, string>>>())
    C.LoadResources(language, texts);
// Login has to come before SetWarehouse, because SetWarehouse does nothing while no session
// exists. The language given here is the one R() looks texts up in.
UserContext.Login(new DTO_LOGIN_USER_INFO { TTID = "T1" }, args[2]);
// "-" picks no warehouse, so CommonHelper.GetWHConfigQueryDTO then yields null.
UserContext.SetWarehouse(args[1] == "-" ? null : new DTO_WMS_WAREHOUSE_INFO { WH_GID = args[1] });

var assembly = Assembly.Load("SCM.Contract.WMS7");
var builder = Host.CreateApplicationBuilder();
// Passing true lets CreateInstance use a non-public parameterless constructor. Every register adds
// its services before Build freezes the container.
foreach (var type in assembly.GetTypes().Where(t => typeof(IQuantumServiceRegister).IsAssignableFrom(t) && !t.IsAbstract))
    ((IQuantumServiceRegister)Activator.CreateInstance(type, true)).ConfigureServices(builder.Services, builder.Configuration, builder.Environment);
using var host = builder.Build();
using var scope = host.Services.CreateScope();

// A missing fifth argument becomes an empty param. Arguments after it are passed as keyValue to
// status converters, e.g. "Conv T k1 k2" gives statusType T and keyValue ["k1","k2"].
var param = args.Length > 4 ? args[4] : "";
if (args[3] == nameof(IWmsSysCodeService))
{
    // GetRequiredService throws if no register added IWmsSysCodeService. Here param is the code
    // type.
    foreach (var code in scope.ServiceProvider.GetRequiredService<IWmsSysCodeService>().GetWmsCodeDetail(param))
        Console.WriteLine($"{code.CodeId} = {code.CodeName}");
    return 0;
}
// Interfaces are abstract, so naming a contract such as IConvertUom finds nothing and exits with
// 2. If two classes share a simple name, the first one GetTypes returns wins.
var converterType = assembly.GetTypes().FirstOrDefault(t => t.Name == args[3] && !t.IsAbstract);
if (converterType == null)
{
    Console.Error.WriteLine($"No converter named {args[3]}");
    return 2;
}
try
{
    // This needs a public parameterless constructor. Any exception other than BusinessException
    // ends the process unhandled.
    Print(Activator.CreateInstance(converterType));
}
catch (BusinessException ex)
{
    Console.Error.WriteLine(ex.Message);
    return 1;
}
return 0;

void Print(object converter)
{
    // The first matching case prints. A converter that implements none of these interfaces prints
    // nothing, and the program still exits with 0.
    switch (converter)
    {
        case IConvertValue value:
            foreach (var entry in value.GetConvertDictionary(param))
                Console.WriteLine($"{entry.Key} = {entry.Value}");
            break;
        case IWMSConvertLanguage language:
            Console.WriteLine(language.GetConvertDictionary(param));
            break;
        case IConvertStrongStatus strongStatus:
            foreach (var step in strongStatus.GetStrongStatusBarParas(param, args.Skip(5).ToArray()))
                PrintStep($"{step.sort}.", step.status, step.by == null ? null : "by " + step.by, $"{step.showstartdate:yyyy-MM-dd HH:mm}", $"{step.showenddate:yyyy-MM-dd HH:mm}");
            break;
        case IConvertStatus status:
            foreach (var step in status.GetStatusBarParas(param, args.Skip(5).ToArray()))
                PrintStep($"{step.sort}.", step.status, $"{step.showdate:yyyy-MM-dd HH:mm}");
            break;
    }
}

void PrintStep(params string[] parts) => Console.WriteLine(string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p))));
