// Stand-in for DevExpress.XtraEditors.Mask (DevExpress can't be had here): the mask settings of a text editor, turned into a mask manager.
using System;
using System.Collections.Generic;
using DevExpress.Data.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private MaskManager manager;
        private bool built;

        internal event EventHandler Changed;

        /// <summary>Sets one mask option: MaskManagerType, MaskManagerSignature, mask, valueType, valueAfterDelete, allowBlankInput, ...</summary>
        public void Set(string property, object value)
        {
            values[property] = value;
            built = false;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public object Get(string property) => values.TryGetValue(property, out object v) ? v : null;

        /// <summary>The signature holds "name=value" pairs such as "allowNull=False".</summary>
        private bool SignatureFlag(string name, bool fallback)
        {
            if (!(Get("MaskManagerSignature") is string sig))
                return fallback;
            foreach (string part in sig.Split(';', ','))
            {
                string[] kv = part.Split('=');
                if (kv.Length == 2 && kv[0].Trim().Equals(name, StringComparison.OrdinalIgnoreCase) && bool.TryParse(kv[1].Trim(), out bool b))
                    return b;
            }
            return fallback;
        }

        /// <summary>The manager that checks the text, or null when no mask is set.</summary>
        internal MaskManager Manager
        {
            get
            {
                if (built)
                    return manager;
                built = true;
                var type = Get("MaskManagerType") as Type;
                if (type == typeof(NumericMaskManager))
                    manager = new NumericMaskManager(Get("mask") as string, Get("valueType") as Type, SignatureFlag("allowNull", true));
                else if (type == typeof(RegExpMaskManager))
                    manager = new RegExpMaskManager(Get("mask") as string, Get("allowBlankInput") is bool b ? b : true);
                else
                    manager = null;
                return manager;
            }
        }
    }
}
