/*
 * Shows open connections as thumbnails: refreshes or removes one document's thumbnail and changes
 * thumbnail size and toolbar position. ThumbnailSelected is a plain delegate property, so
 * assigning it replaces any handler already set.
 */
using CloudAdminAPI.DataObjects;
using CloudAdminCommon.DataObjects;

namespace CloudAdminCommon.Interfaces
{
    public interface IOverviewDocument
    {
        void RefreshThumbnail(IConnectionDocument connDoc);
        void RemoveThumbnail(IConnectionDocument connDoc);
        void ChangeThumbnailSize(ThumbnailSize thumbnailSize);
        void ChangeToolbarPosition(ToolbarPosition toolbarPosition);

        // Event manager
        ThumbnailSelectedDelegate ThumbnailSelected { get; set; }
    }
}
