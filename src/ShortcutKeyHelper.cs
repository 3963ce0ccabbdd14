/*
 * Lets the designer attach a ShortcutKeys value to buttons and tool strip buttons, then click the
 * control bound to a pressed key. SetShortcutKeys and GetShortcutKeys store and read a per-control
 * map. PerformClickByKeys looks a key combination up in that map and calls PerformClick on the
 * match.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace Particlin {
    /// <summary>
    /// ボタンとツール ストリップ ボタンにショートカット キーをバインドすることをサポートするクラスです。
    /// </summary>
    [ProvideProperty("ShortcutKeys",typeof(MarshalByRefObject))]
    public class ShortcutKeyHelper:Component,System.ComponentModel.IExtenderProvider {
        /// <summary>
        /// Only Button and ToolStripButton get the extended property.
        /// </summary>
        bool System.ComponentModel.IExtenderProvider.CanExtend(object extendee) {
            if(extendee is Button || extendee is ToolStripButton) {
                return true;
            } else {
                return false;
            }
        }

        [DefaultValue(typeof(Keys),"None")]
        public Keys GetShortcutKeys(MarshalByRefObject ctrl) {
            if(shortcutKeys.ContainsKey(ctrl))
                return shortcutKeys[ctrl];

            return Keys.None;
        }

        /// <summary>
        /// Adds or overwrites the entry. Setting Keys.None keeps an entry rather than removing it.
        /// </summary>
        public void SetShortcutKeys(MarshalByRefObject ctrl,Keys value) {
            if(shortcutKeys.ContainsKey(ctrl)) {
                shortcutKeys[ctrl]=value;
            } else {
                shortcutKeys.Add(ctrl,value);
            }
        }

        public bool PerformClickByKeys(Keys keyData) {
            if(!shortcutKeys.ContainsValue(keyData)) {
                return false;
            }

            // When several controls share a key combination, only the first match in dictionary
            // order is clicked. Entries of other types are passed over.
            foreach(KeyValuePair<MarshalByRefObject,Keys> item in shortcutKeys) {
                if(item.Value==keyData) {
                    if(item.Key is System.Windows.Forms.Button) {
                        ((System.Windows.Forms.Button)item.Key).PerformClick();

                        return true;
                    }

                    if(item.Key is System.Windows.Forms.ToolStripButton) {
                        ((System.Windows.Forms.ToolStripButton)item.Key).PerformClick();

                        return true;
                    }
                }
            }

            return false;
        }

        private Dictionary<MarshalByRefObject,Keys> shortcutKeys=new Dictionary<MarshalByRefObject,Keys>();
    }
}
