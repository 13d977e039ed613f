using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// definiert die Struktur für die Medientransfer Einstellungen
    /// </summary>
    [Serializable]
    public class MediaSettings : ICloneable
    {
        //Anzahl der Bilder pro Sekunde
        public int FramesPerSecond = 5;
        //Qualität Medientransfer
        public int Quality = 60;
        //Verwendeter Videocodec (0...VPX, 1...Theora, 2...Dirac, 3...H264/MPEG-4
        public int Codec = 3;
        //default pfad Videoaufzeichnung
        public bool DefaultLocationVideos = true;
        //default pfad Screenshots
        public bool DefaultLocationScreenshot = true;
        //benutzerdefinierter Pfad zur Videoaufzeichnung
        public string CustomLocationVideos = string.Empty;
        //benutzerdefinierter Pfad für Screenshots
        public string CustomLocationScreenshot = string.Empty;
        //Screenshot in Zwischenablage kopieren
        public bool CopyScreenshotToClipboard = false;
        //Medientransfer: Bestätigung bei Sitzungsende
        public bool ShowConfirmationDialog = true;
        //Medientransfer: Videoauszeichnung: Auflössung 
        public int VideoRecordingResolutionWidth = 640;
        /// <summary>
        /// The width and height together give the recording resolution, by default 640 by 480.
        /// </summary>
        public int VideoRecordingResolutionHeight = 480;
        
        /// <summary>
        /// equals methode
        /// </summary>
        /// <param name="obj">the objec to compare with</param>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type both make the cast yield null, and both
            // compare as unequal.
            MediaSettings Obj = obj as MediaSettings;
            if (Obj == null)
                return false;

            // The custom paths are compared as strings with ordinal, case-sensitive equality, so
            // paths differing only in letter case count as different.
            return this.FramesPerSecond == Obj.FramesPerSecond &&
                   this.Quality == Obj.Quality &&
                   this.Codec == Obj.Codec &&
                   this.DefaultLocationVideos == Obj.DefaultLocationVideos &&
                   this.DefaultLocationScreenshot == Obj.DefaultLocationScreenshot &&
                   this.CustomLocationVideos == Obj.CustomLocationVideos &&
                   this.CustomLocationScreenshot == Obj.CustomLocationScreenshot &&
                   this.CopyScreenshotToClipboard == Obj.CopyScreenshotToClipboard &&
                   this.VideoRecordingResolutionWidth == Obj.VideoRecordingResolutionWidth &&
                   this.VideoRecordingResolutionHeight == Obj.VideoRecordingResolutionHeight &&
                   this.ShowConfirmationDialog == Obj.ShowConfirmationDialog;
        }

        /// <summary>
        /// returns a hash code for this object
        /// </summary>
        /// <returns>the hash code for this object</returns>
        public override int GetHashCode()
        {
            // This keeps the reference-based hash from object and does not use the field values
            // compared in Equals.
            return base.GetHashCode();
        }

        /// <summary>
        /// clone operator, which copies a instance 
        /// </summary>
        /// <returns> the copied object</returns>
        public object Clone()
        {
            // The fields are value types or immutable strings, so this memberwise copy can be
            // changed without affecting the original.
            return this.MemberwiseClone();
        }
    }
}
