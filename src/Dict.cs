/*
 * Static tables describe each sensor by a two-letter code: a Ukrainian and an English table of
 * display name, symbol and units, and a table of unit conversions. Sensors selects which language
 * table DataStorage reads; it has no initializer, so it stays null until one of the two is
 * assigned to it. The three tables share the same keys, and for every key the units from index 2
 * line up one to one with that key's SensorUnitsConv list, so a single unit index picks both the
 * label and the conversion.
 */
using System.Collections.Generic;
using static SelleMex.Converter;

namespace SelleMex
{
    /// <summary>
    /// Captions join the symbol, ", " and the unit at index 2 plus the sensor's unitsDisplay value:
    /// for "pr" with 3 that is "p, мм рт.ст." in Ukrainian or "p, mmHg" in English. The first list
    /// item names the sensor's chart series. Entries "ek", "ng" and "mg" have an empty symbol, and
    /// "ng" and "mg" an empty unit as well.
    /// </summary>
    public static class Dict
    {
        // 0 = Ukrainian name, 1 = symbol, 2.. = units
        public static Dictionary<string, List<string>> Sensors;

        /// <summary>
        /// SensorsEn below mirrors this table in keys, order and number of units. Sensors with more
        /// than one unit are the pressure ones "pr" and "gp", the temperatures "te", "ts", "th" and
        /// "tc", and "us", "ac" and "pg"; all others have one unit, so their unit index can only be
        /// 0. While this table is assigned to Sensors, a code missing here makes DataStorage's
        /// caption lookups throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, List<string>> SensorsUa = new Dictionary<string, List<string>>
        {
            { "ph", new List<string> { "Датчик pH", "pH", "pH" } },
            { "lt", new List<string> { "Датчик освітленності", "Eʋ", "лк" } },
            {
                "pr",
                new List<string> { "Датчик тиску", "p", "кПа", "бар", "атм", "мм рт.ст.", "psi" }
            },
            { "co", new List<string> { "Датчик вуглекислого газу", "C", "ppm" } },
            { "hm", new List<string> { "Датчик вологості", "φ", "%" } },
            {
                "te",
                new List<string> { "Датчик температури навколишнього середовища", "t", "°C", "°F", "K" }
            },
            { "br", new List<string> { "Датчик дихання", "V", "л/с" } },
            { "ek", new List<string> { "Датчик ЕКГ", "", "мВ" } },
            { "uv", new List<string> { "Датчик ультрафіолетового випромінювання", "H", "Вт/м²" } },
            { "hr", new List<string> { "Датчик частоти серцевих скорочень", "HR", "ударів/хв" } },
            {
                "ts",
                new List<string> { "Датчик поверхневої температури", "t", "°C", "°F", "K" }
            },
            { "bp", new List<string> { "Датчик артеріального тиску", "S", "мм.рт.ст." } },
            { "vt", new List<string> { "Датчик напруги", "U", "В" } },
            { "sp", new List<string> { "Датчик рівня звукового тиску", "Lp", "дБ" } },
            { "cr", new List<string> { "Датчик струму", "I", "А" } },
            { "th", new List<string> { "Датчик температури", "t", "°C", "°F", "K" } },
            { "tc", new List<string> { "Датчик температури (термопара)", "t", "°C", "°F", "K" } },
            { "mp", new List<string> { "Мікрофонний датчик", "f", "Hz" } },
            { "hl", new List<string> { "Датчик магнітного поля", "B", "мТл" } },
            { "us", new List<string> { "Датчик руху (відстані)", "l", "см", "м" } },
            { "fc", new List<string> { "Датчик сили", "F", "Н" } },
            { "ac", new List<string> { "Датчик прискорення", "a", "g", "м/с²" } },
            { "rt", new List<string> { "Датчик кута повороту", "α", "°" } },
            { "cd", new List<string> { "Датчик провідності", "R", "мСм" } },
            { "cl", new List<string> { "Датчик колориметрії", "λ", "нм" } },
            { "ox", new List<string> { "Датчик кисню", "φ", "%" } },
            { "dc", new List<string> { "Датчик/лічильник крапель", "n", "крапель" } },
            { "pg", new List<string> { "Фотоворота", "t", "мс", "с" } },
            { "ng", new List<string> { "Датчик навігації", "", "" } },
            { "or", new List<string> { "Датчик окислювально-відновних реакцій", "E", "мВ" } },
            { "ch", new List<string> { "Датчик заряду", "q", "мКл" } },
            { "rs", new List<string> { "Датчик опору", "R", "Ω" } },
            {
                "gp",
                new List<string> { "Датчик тиску газів", "p", "кПа", "бар", "атм", "psi" }
            },
            { "cm", new List<string> { "Датчик рівня CO", "C", "ppm" } },
            { "mg", new List<string> { "Датчик цифрового компаса", "", "" } }
        };

        // 0 = English name, 1 = symbol, 2.. = units
        public static readonly Dictionary<string, List<string>> SensorsEn = new Dictionary<string, List<string>>
        {
            { "ph", new List<string> { "pH Sensor", "pH", "pH" } },
            { "lt", new List<string> { "Light Sensor", "Eʋ", "lx" } },
            {
                "pr",
                new List<string> { "Pressure Sensor (Barometer)", "p", "kPa", "bar", "atm", "mmHg", "psi" }
            },
            { "co", new List<string> { "CO2 Gas Sensor", "C", "ppm" } },
            { "hm", new List<string> { "Humidity Sensor", "φ", "%" } },
            { "te", new List<string> { "Ambient Temperature Sensor", "t", "°C", "°F", "K" } },
            { "br", new List<string> { "Respiration Sensor", "V", "L/s" } },
            { "ek", new List<string> { "EKG Sensor", "", "mV" } },
            { "uv", new List<string> { "UV Radiation Sensor", "H", "W/m²" } },
            { "hr", new List<string> { "Heart Rate Sensor", "HR", "bpm" } },
            {
                "ts",
                new List<string> { "Surface Temperature Sensor", "t", "°C", "°F", "K" }
            },
            { "bp", new List<string> { "Blood Pressure Sensor", "S", "mmHg" } },
            { "vt", new List<string> { "Voltage Sensor", "U", "V" } },
            { "sp", new List<string> { "Sound Level Sensor", "Lp", "dB" } },
            { "cr", new List<string> { "Current Sensor", "I", "A" } },
            { "th", new List<string> { "Temperature Sensor", "t", "°C", "°F", "K" } },
            {
                "tc",
                new List<string> { "Temperature Sensor", "t", "°C", "°F", "K" }
            },
            { "mp", new List<string> { "Microphone Sensor", "f", "Hz" } },
            { "hl", new List<string> { "Magnetic Field Sensor", "B", "mT" } },
            { "us", new List<string> { "Motion (Distance) Sensor", "l", "cm", "m" } },
            { "fc", new List<string> { "Force Sensor", "F", "Н" } },
            { "ac", new List<string> { "Acceleration Sensor", "a", "g", "m/s²" } },
            { "rt", new List<string> { "Rotary Motion Sensor", "α", "°" } },
            { "cd", new List<string> { "Conductivity Sensor", "R", "mS" } },
            { "cl", new List<string> { "Colorimeter", "λ", "nm" } },
            { "ox", new List<string> { "Oxygen Sensor", "φ", "%" } },
            { "dc", new List<string> { "Drop Counter", "n", "drops" } },
            { "pg", new List<string> { "Photogate", "t", "ms", "s" } },
            { "ng", new List<string> { "Navigation Sensor", "", "" } },
            { "or", new List<string> { "ORP Sensor", "E", "mV" } },
            { "ch", new List<string> { "Charge Sensor", "q", "mC" } },
            { "rs", new List<string> { "Resistance sensor", "R", "Ω" } },
            {
                "gp",
                new List<string> { "Gas pressure sensor", "p", "kPa", "bar", "atm", "psi" }
            },
            { "cm", new List<string> { "CO Gas Sensor", "C", "ppm" } },
            { "mg", new List<string> { "Digital compass sensor", "", "" } }
        };

        /// <summary>
        /// Entry k of each list pairs with the unit at index k + 2 in the name tables: for "pr",
        /// KpaToBar sits at 1 beside "бар"/"bar" and KpaToPsi at 4 beside "psi", while "gp", which
        /// has no mmHg unit, has KpaToPsi at 3. Entry 0 is Units.None for every key, matching the
        /// first unit, where DataStorage's unitsDisplay starts each sensor. The keys here also fill
        /// unitsDisplay, so a code missing from this table gets no unit index.
        /// </summary>
        public static readonly Dictionary<string, List<Units>> SensorUnitsConv = new Dictionary<string, List<Units>>
        {
            { "ph", new List<Units> { Units.None } },
            { "lt", new List<Units> { Units.None } },
            {
                "pr", new List<Units>
                    { Units.None, Units.KpaToBar, Units.KpaToAtm, Units.KpaToMmhg, Units.KpaToPsi }
            },
            { "co", new List<Units> { Units.None } },
            { "hm", new List<Units> { Units.None } },
            {
                "te", new List<Units>
                    { Units.None, Units.CelsToFar, Units.CelsToKelv }
            },
            { "br", new List<Units> { Units.None } },
            { "ek", new List<Units> { Units.None } },
            { "uv", new List<Units> { Units.None } },
            { "hr", new List<Units> { Units.None } },
            {
                "ts", new List<Units>
                    { Units.None, Units.CelsToFar, Units.CelsToKelv }
            },
            { "bp", new List<Units> { Units.None } },
            { "vt", new List<Units> { Units.None } },
            { "sp", new List<Units> { Units.None } },
            { "cr", new List<Units> { Units.None } },
            {
                "th", new List<Units>
                    { Units.None, Units.CelsToFar, Units.CelsToKelv }
            },
            {
                "tc", new List<Units>
                    { Units.None, Units.CelsToFar, Units.CelsToKelv }
            },
            { "mp", new List<Units> { Units.None } },
            { "hl", new List<Units> { Units.None } },
            { "us", new List<Units> { Units.None, Units.CmToMetr } },
            { "fc", new List<Units> { Units.None } },
            {
                "ac", new List<Units> { Units.None, Units.GToMs }
            },
            { "rt", new List<Units> { Units.None } },
            { "cd", new List<Units> { Units.None } },
            { "cl", new List<Units> { Units.None } },
            { "ox", new List<Units> { Units.None } },
            { "dc", new List<Units> { Units.None } },
            { "pg", new List<Units> { Units.None, Units.MsToSec } },
            { "ng", new List<Units> { Units.None } },
            { "or", new List<Units> { Units.None } },
            { "ch", new List<Units> { Units.None } },
            { "rs", new List<Units> { Units.None } },
            {
                "gp", new List<Units>
                    { Units.None, Units.KpaToBar, Units.KpaToAtm, Units.KpaToPsi }
            },
            { "cm", new List<Units> { Units.None } },
            { "mg", new List<Units> { Units.None } }
        };
    }
}
