/*
 * Starts a host the way the framework would and lets each service register of the converter
 * assembly add its services. Then checks that IWmsSysCodeService serves the active codes of a
 * type, with texts in the signed-in language.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quantum.Framework;
using Quantum.Framework.ImportExport.Abstractions.Interfaces;
using SCM.Contract.WMS7.IService.ConvertValue;
using Xunit;

namespace SCM.Contract.WMS7.Tests
{
    public class ServiceRegisterTests
    {
        [Fact]
        public void WmsServiceRegister_ServesTheActiveCodesOfATypeInSeqOrder()
        {
            TestSession.SignIn("ZH-CN");
            // As the framework does: every IQuantumServiceRegister of the assembly is called at start-up.
            var builder = Host.CreateApplicationBuilder();
            // Passing true lets Activator use a non-public parameterless constructor of a
            // register.
            foreach (var type in typeof(ConvertSysCode).Assembly.GetTypes().Where(t => typeof(IQuantumServiceRegister).IsAssignableFrom(t)))
                ((IQuantumServiceRegister)Activator.CreateInstance(type, true)).ConfigureServices(builder.Services, builder.Configuration, builder.Environment);
            // Resolving from a scope lets services registered as scoped be served.
            using var scope = builder.Build().Services.CreateScope();

            var codes = scope.ServiceProvider.GetRequiredService<IWmsSysCodeService>().GetWmsCodeDetail("ORDER_TYPE");

            // PO must come before SO, per the test name in seq order, and both names are the ZH-CN
            // texts.
            Assert.Equal(new[] { "ORDER_TYPE/PO/入库/True", "ORDER_TYPE/SO/出库/True" }, codes.Select(c => $"{c.CodeType}/{c.CodeId}/{c.CodeName}/{c.IsActive}"));
        }
    }
}
