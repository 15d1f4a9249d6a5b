// Stand-in for the maker's web framework: the signed-in user's session and the values kept for one
// web request. Both follow the current async flow, as a web request does.
using Quantum.FrameWorkCore.CommonModels;

namespace Quantum.FrameWorkCore.CommonModels
{
    public class DTO_LOGIN_USER_INFO
    {
        public string TTID { get; set; }
    }

    public class DTO_WMS_WAREHOUSE_INFO
    {
        public string WH_GID { get; set; }
    }
}

namespace Quantum.FrameWorkCore.UserSession
{
    public static class UserContext
    {
        private sealed class Session
        {
            public DTO_LOGIN_USER_INFO User;
            public string Language;
            public DTO_WMS_WAREHOUSE_INFO Warehouse;
        }

        private static readonly AsyncLocal<Session> Current = new AsyncLocal<Session>();

        /// <summary>Signs a user in with a language ("EN-US", "ZH-CN", ...); sign-in itself is the host's.</summary>
        public static void Login(DTO_LOGIN_USER_INFO user, string language)
        {
            Current.Value = new Session { User = user, Language = language };
        }

        /// <summary>Picks the warehouse the signed-in user works in; null for none.</summary>
        public static void SetWarehouse(DTO_WMS_WAREHOUSE_INFO warehouse)
        {
            if (Current.Value != null)
                Current.Value.Warehouse = warehouse;
        }

        public static bool IsLogin() => Current.Value?.User != null;

        public static DTO_LOGIN_USER_INFO GetLoginUser() => Current.Value?.User;

        public static string GetUserLanguages() => Current.Value?.Language;

        public static DTO_WMS_WAREHOUSE_INFO GetWarehouse() => Current.Value?.Warehouse;
    }

    public static class PerRequestData
    {
        private static readonly AsyncLocal<Dictionary<string, object>> Current = new AsyncLocal<Dictionary<string, object>>();

        public static object GetCallContextValue(string key)
        {
            return Current.Value != null && Current.Value.TryGetValue(key, out var value) ? value : null;
        }

        public static void SetCallContextValue(string key, object value)
        {
            (Current.Value ??= new Dictionary<string, object>())[key] = value;
        }
    }
}
