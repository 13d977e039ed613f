/*
 * Selects the ImageComboBoxEdit item whose Value is a given Guid, optionally falls back to a
 * second Guid, and otherwise selects the first item.
 */
using CloudAdminAPI.Access;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using System;

namespace CloudAdminCommon.Helper
{
    public class DxUIHelper
    {
        public static void SelectImageInComboBox(ImageComboBoxEdit combo, Guid imageId)
        {
            foreach (ImageComboBoxItem item in combo.Properties.Items)
            {
                // Items whose Value is not a Guid are skipped; break keeps the first match when
                // several items carry the same Guid.
                if (item.Value is Guid && (Guid)item.Value == imageId)
                {
                    combo.SelectedItem = item;
                    break;
                }
            }
            // When nothing matched, SelectedItem is left untouched, so an earlier selection
            // survives; index 0 is chosen only when no item is selected at all.
            if (combo.SelectedIndex < 0)
            {
                combo.SelectedIndex = 0;
            }
        }

        public static void SelectImageInComboBox(ImageComboBoxEdit combo, Guid imageId, Guid selectIdIfNotFound)
        {
            foreach (ImageComboBoxItem item in combo.Properties.Items)
            {
                if (item.Value is Guid && (Guid)item.Value == imageId)
                {
                    combo.SelectedItem = item;
                    break;
                }
            }
            if (combo.SelectedIndex < 0)
            {                
                Guid empty = Guid.Empty;
                // Guid.Empty means no fallback is wanted, so the second search is skipped.
                if (!empty.Equals(selectIdIfNotFound))
                {
                    foreach (ImageComboBoxItem item in combo.Properties.Items)
                    {
                        if (item.Value is Guid && (Guid)item.Value == selectIdIfNotFound)
                        {
                            combo.SelectedItem = item;
                            break;
                        }
                    }
                }
            }
            // Reached when neither imageId nor selectIdIfNotFound matched and the combo had no
            // earlier selection.
            if (combo.SelectedIndex < 0)
            {
                combo.SelectedIndex = 0;
            }
        }

    }
}
