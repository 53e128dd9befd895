/*
 * Each Channel control adds itself to a static list and keeps raw samples alongside scaled display
 * samples. A static pos, shared by all channels, marks the current sample slot. startOfPacket
 * resets pos, each channel's addSample writes at pos, and newSample advances pos. Once the packet
 * has ended and pos reaches maxSamples, newSample trims the lists and wraps pos to 0. Moving a
 * trackbar rescales all stored samples.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelleMex
{
    public partial class Channel : UserControl
    {
        public Channel()
        {
            InitializeComponent();
            channelN = channelCount++;
            channels.Add(this);

            float[,] cols = {
                                {1,0,0},
                                {0,1,0},
                                {0,0,1},
                                {1,1,0},
                            };

            // The fifth and later channels reuse the first colour row.
            if (channelN > 3) channelN = 0;
            color[0] = cols[channelN, 0];
            color[1] = cols[channelN, 1];
            color[2] = cols[channelN, 2];

            updateLables();
        }

        public static void startOfPacket()
        {
            pos = 0;
            inPacket = true;
        }

        public static int getFilledChannelCount()
        {
            int count = 0;
            foreach (Channel c in channels) if (c.printSamples.Count > 0) count++;
            return count;
        }


        public int valueToDisplayValue(int value)
        {
            // Integer division truncates the exponent, so Mult 1 and -1 both scale by 1. With Mult
            // 2 and Trim 1, a value of 100 gives 100*2+350 = 550.
            return (int)(value * System.Math.Pow(2, (trackMult.Value / 2)) + trackTrim.Value * 350);
        }

        public static void endOfPacket()
        {
            // Drops entries past pos, so every list ends at the latest packet's length.
            foreach (Channel c in channels)
            {
                while (c.srcSamples.Count > pos) c.srcSamples.RemoveAt(c.srcSamples.Count - 1);
                while (c.printSamples.Count > pos) c.printSamples.RemoveAt(c.printSamples.Count - 1);
            }

            inPacket = false;
        }

        public static void clearSamples()
        {
            foreach (Channel c in channels)
            {
                c.srcSamples.Clear();
                c.printSamples.Clear();
            }

            pos = 0;
        }


        public static bool newSample()
        {
            pos++;
            // A packet that runs past 20000 samples is treated as ended, so the buffer can still
            // wrap.
            if (pos > 20000) inPacket = false; // 20000 - maximum samples in packet
            if (inPacket is false && pos >= maxSamples)
            {
                endOfPacket();
                pos = 0;
                return true;
            }

            return false;
        }


        private void addSample(int sample, List<int> list)
        {
            // Overwrites the old slot at pos, or appends when the list is not yet that long.
            if (list.Count > pos)
            {
                list[pos] = sample;
            }
            else
            {
                list.Add(sample);
            }
        }


        public void addSample(int sample)
        {
            addSample(sample, srcSamples);
            addSample(calculatePrintSample(sample), printSamples);
        }

        public int calculatePrintSample(int sample)
        {
            return valueToDisplayValue(sample);
        }

        public void updateLables()
        {
            label1.Text = "Mult = " + trackMult.Value;
            label2.Text = "Trim = " + trackTrim.Value;
        }

        private void tracks_Scroll(object sender, System.EventArgs e)
        {
            updateLables();
            // Rescales from the raw samples, so the new Mult and Trim apply to data already
            // received.
            for (int i = 0; i < srcSamples.Count; i++) printSamples[i] = calculatePrintSample(srcSamples[i]);
        }


        public float[] color = { 1, 1, 1 };
        public List<int> srcSamples = new List<int>();
        public List<int> printSamples = new List<int>();

        public int channelN;

        public static int channelCount = 0;
        public static int pos = 0;
        public static int maxSamples = 0;
        public static List<Channel> channels = new List<Channel>();      // Static list of channels
        public static bool inPacket = false;
    }
}
