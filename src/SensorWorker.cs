using System;
using System.Windows.Forms;

namespace SelleMex
{
    class SensorWorker
    {
        public string sName;                //  NAME like F06
        public string sLabel;               //  static but editable element that is being updated on OnStatusChange
        // Thread-related:
        DataStorage dataStorage;
        double storedValue;                 //  stored value to add to DS
        double storedValue1;                //  the value from quad sensors
        public bool isActive = true;        //  flag if this element is to be updated
        public bool isSelected = false;     //  flag if it's selected in sensorbar
        public bool selfDetach;             //  flag that tells MainForm to retreive data from this class
        public Converter.Units exp = Converter.Units.None;
        bool twoValues = false;             //  used by quad sensors
        public void setSelected(bool selected)
        {
            isSelected = selected;
            if (isSelected) dataStorage.setTableToView(sName);
        }
        public SensorWorker(string name, DataStorage ds)
        {
            dataStorage = ds;
            isActive = true;
            sName = name;
            selfDetach = false;
        }
        /// <summary>
        /// Sets the time on the shared DataStorage, so it applies to every worker sharing that
        /// storage.
        /// </summary>
        public void passTime(double time)
        {
            dataStorage.time = time;
        }
        public void passTimeUnit(string timeUnit)
        {
            dataStorage.tunit = timeUnit;
        }
        /// <summary>
        /// STASH VALUES 
        /// </summary>
        /// <param name="vals"></param>
        public void StoreValue(System.Collections.Hashtable vals)
        {
            selfDetach = false;
            if (vals.ContainsKey(sName)) 
            {
                storedValue = Converter.Convert((double)vals[sName], exp);
                // update value on static label
                sLabel = storedValue.ToString() + " " + Dict.Sensors[sName][2 + dataStorage.unitsDisplay[sName]];
            }
            // A second value under sName + "1" marks a two-value sensor. twoValues then stays true
            // for the life of this worker.
            if (vals.ContainsKey(sName + "1")) // if Q-sensor
            {
                twoValues = true;
                storedValue1 = Converter.Convert((double)vals[sName + "1"], exp);
                // add value on static label
                sLabel += " " + storedValue1.ToString() + Dict.Sensors[sName][2 + dataStorage.unitsDisplay[sName]];
            }
        }

        /// <summary>
        /// ONLY COMMIT TO DB ON TIMER EVENT 
        /// </summary>
        public void storeTimerTick()
        {
            if (isActive)
            {
                // Rounded to two decimals before storing, e.g. 3.14159 becomes 3.14.
                double value = Math.Round(storedValue, 2);
                if (twoValues)
                {
                    double value1 = Math.Round(storedValue1, 2);
                    dataStorage.pushTwoData(sName, value, value1);
                }
                else dataStorage.pushData(sName, value);
                //  since data in tb has been just renewed, update chart
                if (isSelected) dataStorage.setTableToView(sName);
            }
        }


    } 
}
