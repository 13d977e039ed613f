// Stand-in for DevComponents.DotNetBar.SuperTooltip (DevComponents can't be had here): the tooltip and its info that src gives the AdvTree nodes; nothing shows them.
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eTooltipColor { Default, LightOrange }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
        }
    }

    public class SuperTooltip : Component
    {
        public void SetSuperTooltip(object component, SuperTooltipInfo info)
        {
        }
    }
}
