// Stand-in for DevExpress.Utils.Html (DevExpress can't be had here): named HTML item templates, kept by name only.
using System.Collections.Generic;

namespace DevExpress.Utils.Html
{
    public class HtmlTemplate
    {
        public string Name { get; set; }
    }

    public class HtmlTemplateCollection : List<HtmlTemplate>
    {
    }
}
