/*
 * Carries a list of ids, a culture and a BackgroundWorker together as one object that can be
 * passed as a single argument.
 */
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using System;

namespace CloudAdminCommon.Helper
{
    public class DeleteItemsData
    {
        public List<Guid> Ids;
        public CultureInfo CurrentCulture;
        public BackgroundWorker Bgw;

        public DeleteItemsData(List<Guid> ids, CultureInfo ci, BackgroundWorker bg)
        {
            this.Ids = ids;
            this.CurrentCulture = ci;
            this.Bgw = bg;
        }
    }
}
