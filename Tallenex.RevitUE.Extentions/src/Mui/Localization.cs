using System.Resources;

namespace Tallenex.Mui
{
    public class Localization
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("Tallenex.Mui.Localization", typeof(Localization).Assembly);

        /// <summary>
        /// The key's text from the add-in's string resources (Localization.resx).
        /// </summary>
        public static string GetString(string key)
        {
            return resourceManager.GetString(key);
        }
    }
}
