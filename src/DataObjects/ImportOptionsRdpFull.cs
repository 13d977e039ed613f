/*
 * Bundles an ImportOptionsRdp instance with a CultureInfo to use alongside it.
 */
using System.Globalization;

namespace CloudAdminCommon.DataObjects
{
    public class ImportOptionsRdpFull
    {
        public ImportOptionsRdp ImportOptionsRdp;
        public CultureInfo Culture;
    }
}
