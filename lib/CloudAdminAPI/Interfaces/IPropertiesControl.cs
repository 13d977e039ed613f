using System.Collections.Generic;

namespace CloudAdminAPI.Interfaces
{
    /// <summary>
    /// A property page. The host sets ReadOnly, then Properties with the page's data object; on
    /// save it reads Properties back.
    /// </summary>
    public interface IPropertiesControl
    {
        object Properties { get; set; }
        bool ReadOnly { set; }
    }

    /// <summary>A page that has work to do after the host has stored its data.</summary>
    public interface IPropertiesControlSave
    {
        void AfterSave();
    }

    /// <summary>A page that can edit several items at once.</summary>
    public interface IPropertiesControlMultiEditMode
    {
        bool MultiEdit { set; }
    }

    /// <summary>A page that must know whether the item is being created.</summary>
    public interface IPropertiesItemCreate
    {
        bool CreateItem { set; }
    }

    /// <summary>A page that can make its properties dialog save.</summary>
    public interface IPropertiesItemAccessSave
    {
        ICustomPropertiesDialogSave SaveOperator { set; }
    }

    /// <summary>Implemented by the properties dialog and handed to pages as SaveOperator.</summary>
    public interface ICustomPropertiesDialogSave
    {
        /// <summary>Stores every page of the dialog; closeDialog also closes it.</summary>
        void Save(bool closeDialog, bool silent);
    }

    /// <summary>
    /// A page data object that takes over, from a multi-edit result, only the fields whose tags
    /// were ticked.
    /// </summary>
    public interface IMultiEditCustomizeProperties
    {
        void CustomizeWithMultiEditTags(object customizedProperties, List<string> multiEditTags);
    }
}
