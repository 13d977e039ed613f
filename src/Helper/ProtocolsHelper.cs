/*
 * Fills DevExpress editors and popup menus with the connection protocols from
 * ConnectionProtocolsAccessor.GetAllProtocols, and maps protocol values or names back to items.
 * Each method fetches the protocol list again and keeps no state between calls. The image combo
 * box fillers create a new SVG image collection, assign it to the editor, and give each item the
 * index its image will have there. An optional synthetic "Default" entry can be placed first.
 * Items carry the protocol object as their value or tag, which SetProtocolIndexInComboBox reads
 * back.
 */
using CloudAdminAPI.Access;
using CloudAdminAPI.DataObjects;
using CloudAdminAPI.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;

namespace CloudAdminCommon.Helper
{
    public class ProtocolsHelper
    {
        public static void SetProtocolsImageComboBoxItems(ImageComboBoxEdit comboBox, bool addDefault = false)
        {
            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();

            DevExpress.Utils.SvgImageCollection sc = new DevExpress.Utils.SvgImageCollection();
            comboBox.Properties.SmallImages = sc;

            foreach (var prot in properties)
            {
                // The image index is read before the image is added, so it matches that image's
                // slot. For example, the first protocol gets index 0 and its image lands at index
                // 0.
                ImageComboBoxItem ici = new ImageComboBoxItem(prot.ProtocolName, prot, sc.Count);
                sc.Add(prot.SvgImage);
                comboBox.Properties.Items.Add(ici);
            }

            if (addDefault)
            {
                // The default entry is created locally, not taken from the accessor list, so it
                // exists only when addDefault is true.
                ConnectionProtocolProperties prot_default = new ConnectionProtocolProperties(ConnectionProtocols.Default, "Default", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true);
                // Its image is appended after all protocol images, so with three protocols it uses
                // index 3. Insert(0) still puts the item first in the list.
                ImageComboBoxItem ici_default = new ImageComboBoxItem("Default", prot_default, sc.Count);
                sc.Add(prot_default.SvgImage);
                comboBox.Properties.Items.Insert(0, ici_default);
            }
        }
        public static void SetProtocolsImageComboBoxItems_RDP_SSH(ImageComboBoxEdit comboBox)
        {
            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();
            DevExpress.Utils.SvgImageCollection sc = new DevExpress.Utils.SvgImageCollection();
            comboBox.Properties.SmallImages = sc;

            foreach (var prot in properties)
            {
                // Lowercasing makes the match case-insensitive, so "RDP" and "Ssh" both pass. No
                // default entry is offered here.
                if (prot.ProtocolName.ToLower().Equals("rdp") || prot.ProtocolName.ToLower().Equals("ssh"))
                {
                    ImageComboBoxItem ici = new ImageComboBoxItem(prot.ProtocolName, prot, sc.Count);
                    sc.Add(prot.SvgImage);
                    comboBox.Properties.Items.Add(ici);
                }
            }
        }
        public static void SetProtocolsRepositoryImageComboBoxItems(RepositoryItemImageComboBox comboBox, bool addDefault = false)
        {
            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();

            DevExpress.Utils.SvgImageCollection sc = new DevExpress.Utils.SvgImageCollection();
            comboBox.SmallImages = sc;

            foreach (var prot in properties)
            {
                // The image index pairing works the same way as in the ImageComboBoxEdit overload,
                // but on the repository item directly.
                ImageComboBoxItem ici = new ImageComboBoxItem(prot.ProtocolName, prot, sc.Count);
                sc.Add(prot.SvgImage);
                comboBox.Items.Add(ici);
            }


            if (addDefault)
            {
                ConnectionProtocolProperties prot_default = new ConnectionProtocolProperties(ConnectionProtocols.Default, "Default", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true);
                // As in the editor overload, the image goes to the end of the collection while the
                // item goes to the front of the list.
                ImageComboBoxItem ici_default = new ImageComboBoxItem("Default", prot_default, sc.Count);
                sc.Add(prot_default.SvgImage);
                comboBox.Items.Insert(0, ici_default);
            }
        }

        public static PopupMenu GetProtocolsCheckEditPopupMenu(BarManager bar, ConnectionProtocols selectedProtocol)
        {
            PopupMenu result = new PopupMenu(bar);

            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();

            foreach (var prot in properties)
            {
                BarCheckItem item = new BarCheckItem(bar);
                item.Caption = prot.ProtocolName;
                item.Tag = prot;
                // At most the items whose Protocol equals selectedProtocol are checked. If none
                // match, no item is checked.
                item.Checked = prot.Protocol == selectedProtocol;
                result.AddItem(item);
            }

            return result;
        }

        public static PopupMenu GetProtocolsButtonEditPopupMenu(BarManager bar, ConnectionProtocols selectedProtocol)
        {
            PopupMenu result = new PopupMenu(bar);

            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();

            foreach (var prot in properties)
            {
                BarButtonItem item = new BarButtonItem(bar, prot.ProtocolName);
                // The Tag keeps the protocol object, so a click handler can get it back without
                // parsing the caption.
                item.Tag = prot;
                item.ImageOptions.SvgImage = prot.SvgImage;
                result.AddItem(item);
            }

            return result;
        }

        public static void SetProtocolsComboBoxItems(RepositoryItemComboBox comboBox, bool addDefault = false)
        {
            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();

            foreach (var prot in properties)
            {
                // Items hold only the protocol name, with no image or protocol object. Use
                // GetProtocolFromText to map a selection back to a protocol.
                ComboBoxItem ici = new ComboBoxItem(prot.ProtocolName);
                comboBox.Items.Add(ici);
            }


            if (addDefault)
            {
                ConnectionProtocolProperties prot_default = new ConnectionProtocolProperties(ConnectionProtocols.Default, "Default", CloudAdminResources.SvgImages.Connection, true, Guid.Empty, true);
                ComboBoxItem ici_default = new ComboBoxItem(prot_default.ProtocolName);
                comboBox.Items.Insert(0, ici_default);
            }
        }

        public static void SetProtocolIndexInComboBox(ImageComboBoxEdit comboBox, ConnectionProtocols prot)
        {
            foreach (ImageComboBoxItem i in comboBox.Properties.Items)
            {
                // The type check skips items whose value is not a protocol. The first match wins,
                // and if nothing matches the current selection is left unchanged.
                if (i.Value is IConnectionProtocol && ((IConnectionProtocol)i.Value).Protocol == prot)
                {
                    comboBox.SelectedItem = i;
                    return;
                }
            }
        }


        public static ConnectionProtocols GetProtocolFromText(string text)
        {
            List<IConnectionProtocol> properties = ConnectionProtocolsAccessor.GetAllProtocols();

            foreach (var prot in properties)
            {
                // The comparison is exact and case-sensitive, so it must match ProtocolName as the
                // accessor returns it.
                if (prot.ProtocolName == text)
                {
                    return prot.Protocol;
                }
            }
            // Unmatched text, including null, returns the enum's default value rather than
            // throwing.
            return default(ConnectionProtocols);
        }
    }
}
