// Stand-in for the maker's web framework: resource texts, the converter contracts and the
// status-bar models of its web UI.
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;

namespace Quantum.FrameWorkCore.WebUI
{
    public static class C
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Texts = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Loads the resource texts of one language, as the host does at start-up.</summary>
        public static void LoadResources(string language, IDictionary<string, string> texts)
        {
            lock (Texts)
            {
                Texts[language] = new Dictionary<string, string>(texts);
            }
        }

        /// <summary>The key's text in the signed-in user's language, else the key itself.</summary>
        public static string R(this string key)
        {
            var language = UserContext.GetUserLanguages();
            lock (Texts)
            {
                return key != null && language != null && Texts.TryGetValue(language, out var texts) && texts.TryGetValue(key, out var text) ? text : key;
            }
        }
    }
}

namespace Quantum.FrameWorkCore.WebUI.AttributeTool
{
    public interface IConvertValue
    {
        Dictionary<string, string> GetConvertDictionary(string param);
    }

    public interface IConvertStrongStatus
    {
        List<StrongStatusBarPara> GetStrongStatusBarParas(string statusType, params object[] keyValue);
    }

    public interface IConvertStatus
    {
        List<StatusBarPara> GetStatusBarParas(string statusType, params object[] keyValue);
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DTOQueryAttribute : Attribute
    {
        public bool IsHidden { get; set; }
    }
}

namespace Quantum.FrameWorkCore.WebUI.QtBarStandard
{
    public class StrongStatusBarPara
    {
        public int sort { get; set; }
        public string status { get; set; }
        public string by { get; set; }
        public DateTime? showstartdate { get; set; }
        public DateTime? showenddate { get; set; }
    }

    public class StatusBarPara
    {
        public int sort { get; set; }
        public string status { get; set; }
        public DateTime? showdate { get; set; }
    }
}
