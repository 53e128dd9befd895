/*
 * Carries a sensor name and a Hashtable of readings from a serial reader to its event subscribers.
 */
using System;

namespace SelleMex {
    public class ProgressEventArgs : EventArgs {
        public string Sname { get; private set; }
        public System.Collections.Hashtable values { get; private set; }

        public ProgressEventArgs(string sName, System.Collections.Hashtable ht) {
            Sname = sName;
            values = ht;
        }
    }

}
