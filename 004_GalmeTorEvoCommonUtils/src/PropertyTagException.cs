using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeTor.Evo.Common.Utils {
    /// <summary>
    /// Raised when one PropertyTag value is found on more than one control; the clashing controls
    /// travel with the exception so the caller can list them.
    /// </summary>
    public class PropertyTagException : Exception {
        public PropertyTagException(string propertyTag, List<Control> listaControlli) {
            ControlList = listaControlli;
            PropertyTag = propertyTag;
        }

        /// <summary>
        /// Rappresenta la lista di controlli che hanno la stessa Property Tag
        /// </summary>
        public List<Control> ControlList { get; private set; }

        /// <summary>
        /// Message is overridden and built from PropertyTag, so no text is passed to the base
        /// Exception constructor.
        /// </summary>
        public override string Message {
            get {
                return string.Format("Il PropertyTag \"{0}\" è stata usata più di una volta.\n\rControllare la property ControlList per vedere la lista dei controlli nella quale viene indicata.", this.PropertyTag);
            }
        }

        /// <summary>
        /// Rappresenta il property tag
        /// </summary>
        public string PropertyTag { get; private set; }
    }
}
