/*
 * Serializable display options for favorites, each with a default, compared field by field and
 * copied with a memberwise clone.
 */
using System;

namespace CloudAdminCommon.DataObjects
{
    [Serializable()]
    public class FavoritesSettings : ICloneable
    {
        /// <summary>
        /// Defaults: every flag is true except UseLinkedFolderIcon, and CustomColor is empty.
        /// </summary>
        public bool ShowFavorites = true;
        public bool AddFavoritesVisible = true;
        public bool ExpandFoldersInAdd = true;
        public bool ItalicFont = true;
        public string CustomColor = string.Empty;
        public bool UseLinkedFolderIcon = false;

        #region ICloneable Members

        public override bool Equals(object obj)
        {
            if (!(obj is FavoritesSettings))
                return false;

            FavoritesSettings settings = (FavoritesSettings)obj;
            // All six fields take part in equality; the checks run in a different order from the
            // declarations, which does not change the result.
            return this.ShowFavorites.Equals(settings.ShowFavorites) &&
                this.AddFavoritesVisible.Equals(settings.AddFavoritesVisible) &&
                this.ItalicFont.Equals(settings.ItalicFont) &&
                this.CustomColor.Equals(settings.CustomColor) &&
                this.UseLinkedFolderIcon.Equals(settings.UseLinkedFolderIcon) &&
                this.ExpandFoldersInAdd.Equals(settings.ExpandFoldersInAdd);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public object Clone()
        {
            // All fields are bools or an immutable string, so the memberwise copy can be changed
            // without touching the original.
            return this.MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
