/*
 * Loads the SVG embedded under the manifest name "<name>.svg" and falls back to the placeholder
 * resource when that name has none.
 */
using System.IO;
using System.Reflection;
using DevExpress.Utils.Svg;

namespace eltaLix.CloudAdmin.Resources.LanguageCommon
{
    /// <summary>Loads the SVG files embedded in this assembly (Svg/*.svg, named "&lt;Name&gt;.svg").</summary>
    internal static class SvgResources
    {
        private const string Placeholder = "_placeholder.svg";

        public static SvgImage Load(string name)
        {
            Assembly assembly = typeof(SvgResources).Assembly;
            // The name lookup is case-sensitive, so a name with different spelling or case shows
            // the placeholder instead of throwing.
            using (Stream stream = assembly.GetManifestResourceStream(name + ".svg") ?? assembly.GetManifestResourceStream(Placeholder))
            {
                return SvgImage.FromStream(stream);
            }
        }
    }
}
