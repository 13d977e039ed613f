using System;

namespace CloudAdminCommon.DataObjects
{
    /// <summary>
    /// definiert die Struktur für die Loggungs Einstellungen
    /// </summary>
    [Serializable]
    public class LogSettings : ICloneable
    {
        //öschen Fehler Log nach
        public bool DeleteErrorLogOlderThan = true;
        //öschen Änderungs Log nach
        public bool DeleteChangeLogOlderThan = true;
        //Löschen Sicherheits Log nach
        public bool DeleteSecurityLogOlderThan = false;
        //Löschen Verlauf Log nach
        public bool DeleteHistoryLogOlderThan = true;
        //Löschen Fehler Log wenn zuviele Einträge
        public bool DeleteErrorLogMaxEntries = true;
        //Löschen Änderungs Log wenn zuviele Einträge
        public bool DeleteChangeLogMaxEntries = true;
        //Löschen Sicherheits Log wenn zuviele Einträge
        public bool DeleteSecurityLogMaxEntries = false;
        //Löschen Verlauf Log wenn zuviele Einträge
        public bool DeleteHistoryMaxEntries = true;
        //Maximale Anzahl Fehler Log Einträge
        public int MaximumErrorLogEntries = 500;
        //Maximale Anzahl der Änderungs Log Einträge
        public int MaximumChangeLogEntries = 500;
        //Maximale Anzahl Sicherheitslog Einträge
        public int MaximumSecurityLogEntries = 500;
        //Maximale Anzahl Verlauf Log Einträge
        public int MaximumHistoryEntries = 500;
        //löschen Fehler Log nach so vielen Tagen
        public int DeleteErrorLogOlderThanDays = 30;
        //löschen Änderung Log nach so vielen Tagen
        public int DeleteChangeLogOlderThanDays = 30;
        //löschen Securtiy Log nach so vielen Tagen
        public int DeleteSecurityLogOlderThanDays = 30;
        //löschen Verlauf Log nach so vielen Tagen
        public int DeleteHistoryLogOlderThanDays = 30;
        //Benutzerspezifische Logs aktiv
        public bool LogUserRelevantData = false;
        //Aktivieren Sicherheitsprotokoll
        public bool ActivateSecurityLog = false;
        //Aktivieren Fehlerprotokoll
        public bool ActivateErrorLog = true;
        //Aktivieren Änderungsprotokoll
        public bool ActivateChangeLog = true;
        //Aktivieren Verbindungsverlauf
        public bool ActivateConnectionHistory = true;
        //Externen App Aufruf protokollieren
        public bool ExtAppCallToConnectionHistory = false;
        //Private Änderungen ignorieren
        public bool IgnorePrivateChanges = false;
        
        /// <summary>
        /// equals methode
        /// </summary>
        /// <param name="obj">the objec to compare with</param>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type both make the cast yield null, and both
            // compare as unequal.
            LogSettings Obj = obj as LogSettings;
            if (Obj == null)
                return false;

            // Every public field takes part in the comparison, so a field added to this class has
            // to be added here too, or changed settings may look unchanged.
            return this.DeleteErrorLogOlderThan == Obj.DeleteErrorLogOlderThan &&
                   this.DeleteChangeLogOlderThan == Obj.DeleteChangeLogOlderThan &&
                   this.DeleteSecurityLogOlderThan == Obj.DeleteSecurityLogOlderThan &&
                   this.DeleteChangeLogOlderThan == Obj.DeleteChangeLogOlderThan &&
                   this.DeleteHistoryLogOlderThan == Obj.DeleteHistoryLogOlderThan &&
                   this.DeleteErrorLogMaxEntries == Obj.DeleteErrorLogMaxEntries &&
                   this.DeleteChangeLogMaxEntries == Obj.DeleteChangeLogMaxEntries &&
                   this.DeleteSecurityLogMaxEntries == Obj.DeleteSecurityLogMaxEntries &&
                   this.DeleteHistoryMaxEntries == Obj.DeleteHistoryMaxEntries &&
                   this.MaximumErrorLogEntries == Obj.MaximumErrorLogEntries &&
                   this.MaximumChangeLogEntries == Obj.MaximumChangeLogEntries &&
                   this.MaximumSecurityLogEntries == Obj.MaximumSecurityLogEntries &&
                   this.MaximumHistoryEntries == Obj.MaximumHistoryEntries &&
                   this.DeleteErrorLogOlderThanDays == Obj.DeleteErrorLogOlderThanDays &&
                   this.DeleteChangeLogOlderThanDays == Obj.DeleteChangeLogOlderThanDays &&
                   this.DeleteSecurityLogOlderThanDays == Obj.DeleteSecurityLogOlderThanDays &&
                   this.DeleteHistoryLogOlderThanDays == Obj.DeleteHistoryLogOlderThanDays &&
                   this.LogUserRelevantData == Obj.LogUserRelevantData &&
                   this.ActivateSecurityLog == Obj.ActivateSecurityLog &&
                   this.ActivateErrorLog == Obj.ActivateErrorLog &&
                   this.ActivateChangeLog == Obj.ActivateChangeLog &&
                   this.ActivateConnectionHistory == Obj.ActivateConnectionHistory &&
                   this.ExtAppCallToConnectionHistory == Obj.ExtAppCallToConnectionHistory &&
                   this.IgnorePrivateChanges == Obj.IgnorePrivateChanges;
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
            // All fields are value types, so this memberwise copy is independent of the original.
            return this.MemberwiseClone();
        }
    }
}
