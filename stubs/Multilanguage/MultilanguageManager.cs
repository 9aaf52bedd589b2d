// Stand-in for the SysaLix.Multilanguage library: one language (Chinese, zh-CN), whose texts are
// the defaults the callers pass.
using System.Linq;
using System.Windows.Forms;

namespace SysaLix.Multilanguage
{
    public class Language
    {
        public Language(string localeName)
        {
            LocaleName = localeName;
        }

        public string LocaleName { get; }
    }

    public class LanguageManager
    {
        private static readonly Language[] Supported = { new Language("zh-CN") };

        public Language CurrentLanguage { get; private set; } = Supported[0];

        public string[] GetSupportedLanguageLocaleNames() => Supported.Select(x => x.LocaleName).ToArray();

        /// <summary>
        /// Switches to a supported language; an unknown or empty code changes nothing and gives false.
        /// </summary>
        public bool ChangeLanguageByCode(string code, bool refreshForms)
        {
            var language = Supported.FirstOrDefault(x => x.LocaleName == code);
            if (language == null) return false;
            CurrentLanguage = language;
            return true;
        }

        /// <summary>
        /// The only language's texts are the callers' defaults; arguments, if any, are formatted into it.
        /// </summary>
        public string GetValueOrDefault(string key, string defaultValue, params object[] args)
        {
            return args == null || args.Length == 0 || defaultValue == null ? defaultValue : string.Format(defaultValue, args);
        }

        /// <summary>
        /// The form's captions already are the only language's texts.
        /// </summary>
        public bool LoadForm(Control form) => form != null;
    }

    public static class MultilanguageManager
    {
        public const string LanguageAppConfigKey = "Language";

        public static LanguageManager EntryInstance { get; } = new LanguageManager();

        /// <summary>
        /// Locale name of the language in use, as stored under <see cref="LanguageAppConfigKey"/>.
        /// </summary>
        public static string CurrentLanguage => EntryInstance.CurrentLanguage.LocaleName;

        public static bool ChangeLanguageByLocaleName(string localeName, bool refreshForms)
        {
            return EntryInstance.ChangeLanguageByCode(localeName, refreshForms);
        }
    }
}
