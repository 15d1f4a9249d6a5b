using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.WebUI;
using SCM.WMS7.Service.IService;
using WmsServer;

namespace SCM.Contract.WMS7.Tests
{
    /// <summary>
    /// Does the host's part for a test: the server stand-in on TestData.json and the resource
    /// texts, once, and a signed-in user with a language and a warehouse, for the test's own async
    /// flow. The cache is process-wide, so each test works in a warehouse of its own.
    /// </summary>
    public static class TestSession
    {
        static TestSession()
        {
            RemoteProxy.Register<IBaseInfoService>(new BaseInfoServer(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TestData.json"))));
            C.LoadResources("EN-US", new Dictionary<string, string>
            {
                ["SHIPPING_ORDER_ID"] = "Shipping order",
                ["EXTERNAL_ORDER_ID"] = "External order",
                ["ORDER_DATE"] = "Order date",
                ["SKU_ID"] = "SKU",
                ["UOM_ID"] = "Unit",
                ["None"] = "No filter",
                ["RK_HOLD"] = "On hold",
            });
            C.LoadResources("ZH-CN", new Dictionary<string, string>
            {
                ["RK_HOLD"] = "冻结",
                ["SHIPPING_ORDER_ID"] = "出库单号",
            });
        }

        public static void SignIn(string language, string warehouse = null)
        {
            UserContext.Login(new DTO_LOGIN_USER_INFO { TTID = "T1" }, language);
            UserContext.SetWarehouse(warehouse == null ? null : new DTO_WMS_WAREHOUSE_INFO { WH_GID = warehouse });
        }

        /// <summary>Runs a call as a web request of its own, with its own per-request values.</summary>
        public static T InRequest<T>(Func<T> call) => Task.Run(call).GetAwaiter().GetResult();
    }
}
