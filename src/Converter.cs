/*
 * Converts numeric readings between units in two independent ways: Convert changes a value with a
 * fixed factor, or for temperature a factor and an offset, chosen by a Units member. The tuples
 * table lists unit names grouped by physical quantity, each unit with a scale factor relative to
 * one base unit in its group. The two parts share no state and need no call order. Convert is a
 * pure function of its arguments, and the table is initialised once when the class is first used.
 * The unit labels and group names in the table are Ukrainian display text.
 */
using System;
using System.Windows.Forms;
namespace SelleMex
{
    /// <summary>
    /// Has only static members, so callers use it without creating an instance.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Each member except None names a source unit and a target unit. Convert maps a value from
        /// the first to the second, and there are no members for the reverse direction.
        /// </summary>
        public enum Units
        {
            /// <summary>
            /// None returns the value unchanged, so a caller can send a reading down the same call
            /// path without scaling it.
            /// </summary>
            None,
            KpaToBar,
            KpaToAtm,
            KpaToMmhg,
            KpaToPsi,
            /// <summary>
            /// The temperature members add offsets, which a single multiplier cannot express. The
            /// table's temperature group gives 0 as every factor.
            /// </summary>
            CelsToFar,
            CelsToKelv,
            CmToMetr,
            MsToSec,
            GToMs
        }
        /// <summary>
        /// Gets the result with one multiplication, one addition or both, according to exp. NaN and
        /// infinities pass through ordinary double arithmetic, and no input makes it throw.
        /// </summary>
        public static double Convert(double input, Units exp)
        {
            // Every case returns directly, so no case falls through to the next.
            switch (exp)
            {
                case Units.KpaToBar:
                    // A kilopascal is a hundredth of a bar, so 250 kPa returns 2.5.
                    return input * 0.01;
                case Units.KpaToAtm:
                    // One standard atmosphere is 101.325 kPa, so 101.325 returns about 1.0.
                    return input * 0.00986923267;
                case Units.KpaToMmhg:
                    // 101.325 kPa times 7.50061683 gives about 760, the standard atmosphere in
                    // millimetres of mercury.
                    return input * 7.50061683;
                case Units.KpaToPsi:
                    // 100 kPa returns about 14.50 psi.
                    return input * 0.145037738;
                case Units.CelsToFar:
                    // Fahrenheit needs both a scale and an offset, so 100 °C gives 212, and -40
                    // gives -40, where the two scales meet.
                    return input * 1.8 + 32;
                case Units.CelsToKelv:
                    // Only an offset is needed because Celsius degrees and kelvins are the same
                    // size, so 0 gives 273.15.
                    return input + 273.15;
                case Units.CmToMetr:
                    // Uses the same factor as KpaToBar because both are a hundredfold step, so 250
                    // cm gives 2.5 m.
                    return input * 0.01;
                // 1500 gives 1.5.
                case Units.MsToSec:
                    return input * 0.001;
                case Units.GToMs:
                    // Multiplies by standard gravity in m/s², so an input of 2 gives 19.6133.
                    return input * 9.80665;
                // If expression isn't known return raw value, (same as None)
                case Units.None:
                default:
                    return input;
            }
        }
        /// <summary>
        /// Lists eleven quantity groups. In each entry, Item2 is the group name and Item1 is its
        /// units in display order as (factor, name) pairs. Each factor is the unit's size in the
        /// group's unit with factor 1, so any two units relate by the ratio of their factors. For
        /// example, a mile is 1609.344 metres, and a mile in yards is 1609.344 / 0.9144 = 1760. The
        /// base unit differs by group: litres for volume, kilograms for weight, bar for pressure
        /// and degrees for angle.
        /// </summary>
        public static Tuple<Tuple<double, string>[], string>[] tuples =
               {
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0, "Цельсій"),
                            new Tuple<double, string>(0, "Фаренгейт"),
                            new Tuple<double, string>(0, "Кельвін")
                        }, "Температура"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0.001, "Мілілітрів"),
                            new Tuple<double, string>(1, "Літрів"),
                            new Tuple<double, string>(1000, "Кубічних метрів"),
                            new Tuple<double, string>(0.004929, "Чайних ложок"),
                            new Tuple<double, string>(0.014787, "Столових ложок"),
                            new Tuple<double, string>(0.029574, "Рідинних унцій"),
                            new Tuple<double, string>(0.236588, "Чашок"),
                            new Tuple<double, string>(0.473176, "Пінти"),
                            new Tuple<double, string>(0.946353, "Кварт"),
                            new Tuple<double, string>(3.785412, "Галонів"),
                            new Tuple<double, string>(0.016387, "Кубічних дюймів"),
                            new Tuple<double, string>(28.31685, "Кубічних футів"),
                            new Tuple<double, string>(764.5549, "Кубічних ярдів"),
                        }, "Об'єм"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0.000000001, "Нанометрів"),
                            new Tuple<double, string>(0.000001, "Мікрометрів"),
                            new Tuple<double, string>(0.001, "Міліметрів"),
                            new Tuple<double, string>(0.01, "Сантиметрів"),
                            new Tuple<double, string>(1, "Метрів"),
                            new Tuple<double, string>(1000, "Кілометрів"),
                            new Tuple<double, string>(0.0254, "Дюймів"),
                            new Tuple<double, string>(0.3048, "Футів"),
                            new Tuple<double, string>(0.9144, "Ярдів"),
                            new Tuple<double, string>(1609.344, "Миль"),
                            new Tuple<double, string>(1852, "Морських миль"),
                        }, "Довжина"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0.0002, "Каратів"),
                            new Tuple<double, string>(0.000001, "Міліграм"),
                            new Tuple<double, string>(0.001, "Грам"),
                            new Tuple<double, string>(1, "Кілограм"),
                            new Tuple<double, string>(1000, "Метричних тон"),
                            new Tuple<double, string>(0.02835, "Унцій"),
                            new Tuple<double, string>(0.453592, "Фунтів"),
                            new Tuple<double, string>(6.350293, "Стоуни"),
                            new Tuple<double, string>(907.1847, "Тон (США)")
                        }, "Вага"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(1.602177E-19, "Електрон-вольт"),
                            new Tuple<double, string>(1, "Джоулів"),
                            new Tuple<double, string>(1000, "Кілоджоулів"),
                            new Tuple<double, string>(4.184, "Термокалорій"),
                            new Tuple<double, string>(4184, "Харчових калорій"),
                            new Tuple<double, string>(1.355818, "Фут-фунтів"),
                            new Tuple<double, string>(1055.056, "Британських теплових одиниць")
                        }, "Енергія"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0.000001, "Квадратних міліметрів"),
                            new Tuple<double, string>(0.0001, "Квадратних сантиметрів"),
                            new Tuple<double, string>(1, "Квадратних метрів"),
                            new Tuple<double, string>(10000, "Гектарів"),
                            new Tuple<double, string>(1000000, "Квадратних кілометрів"),
                            new Tuple<double, string>(0.000645, "Квадратних дюймів"),
                            new Tuple<double, string>(0.092903, "Квадратних футів"),
                            new Tuple<double, string>(0.836127, "Квадратних ярдів"),
                            new Tuple<double, string>(4046.856, "Акрів"),
                            new Tuple<double, string>(2589988, "Квадратних миль")
                        }, "Площа"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0.01, "Сантиметрів на секунду"),
                            new Tuple<double, string>(1, "Метрів на секунду"),
                            new Tuple<double, string>(0.277778, "Кілометрів на годину"),
                            new Tuple<double, string>(0.3048, "Футів за секунду"),
                            new Tuple<double, string>(0.447, "Миль на годину"),
                            new Tuple<double, string>(0.5144, "Вузлів"),
                            new Tuple<double, string>(340.3, "Мах")
                        }, "Швидкість"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(0.000001, "Мікросекунд"),
                            new Tuple<double, string>(0.001, "Мілісекунд"),
                            new Tuple<double, string>(1, "Секунд"),
                            new Tuple<double, string>(60, "Хвилин"),
                            new Tuple<double, string>(3600, "Годин"),
                            new Tuple<double, string>(86400, "Днів"),
                            new Tuple<double, string>(604800, "Тижнів"),
                            new Tuple<double, string>(31557600, "Років")
                        }, "Час"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(1, "Ват"),
                            new Tuple<double, string>(1000, "Кіловат"),
                            new Tuple<double, string>(745.6999, "Кінських сил"),
                            new Tuple<double, string>(0.022597, "Фут-фунтів за хвилину"),
                            new Tuple<double, string>(17.58427, "БТО за хвилину")
                        }, "Потужність"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(1.01325, "Атмосфер"),
                            new Tuple<double, string>(1, "Бар"),
                            new Tuple<double, string>(0.01, "Кілопаскалів"),
                            new Tuple<double, string>(0.001333224, "Міліметрів ртутного стовпа"),
                            new Tuple<double, string>(0.00001, "Паскалів"),
                            new Tuple<double, string>(0.0689476, "Фунтів на квадратний дюйм")
                        }, "Тиск"
                    ),
                new Tuple<Tuple<double, string>[], string>(
                        new Tuple<double, string>[]
                        {
                            new Tuple<double, string>(1, "Градусів"),
                            new Tuple<double, string>(57.29578, "Радіан"),
                            new Tuple<double, string>(0.9, "Град")
                        }, "Кут"
                    )
               };
    }
}
