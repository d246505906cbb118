/*
 * Gives icons whose name contains both "map" and "freefloater" (a case-sensitive match) a 20 by 20
 * size, and all other icons 25 by 25.
 */
using Com.Mentz.Common.Util.Basic;
using Com.Mentz.Companion.Maps.Basic;

namespace ZalneDor.Util
{
    public class ZalneDorMapIconHelper : CompanionMapIconHelper
    {

        public override Size SizeForIcon(string iconName)
        {
            if (iconName.Contains("map") && iconName.Contains("freefloater"))
            {
                return new Size(20, 20);
            }

            return new Size(25, 25);
        }
    }
}
