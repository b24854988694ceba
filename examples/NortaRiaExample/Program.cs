/*
 * Opens a driver session on the resource given as the first command-line argument, or PXI1Slot2
 * when there is none. It configures the RF output, prints the values read back, writes a
 * 1000-sample tone and prints the generation status after Initiate and after Abort; the using
 * block then disposes the session.
 */
using System;
using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia;

namespace NortaRiaExample
{
    /// <summary>
    /// Opens a session on the resource named on the command line, sets the RF output, generates a
    /// short waveform and closes the session.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string resourceName = args.Length > 0 ? args[0] : "PXI1Slot2";

            using (NortaRia session = new NortaRia(resourceName, true, false, "Simulate=1"))
            {
                session.RF.Configure(2.4e9, -10.0);
                Console.WriteLine("Resource:    {0}", session.DriverOperation.IOResourceDescriptor);
                Console.WriteLine("Frequency:   {0} Hz", session.RF.Frequency);
                Console.WriteLine("Power level: {0} dBm", session.RF.PowerLevel);

                ComplexDouble[] samples = new ComplexDouble[1000];
                for (int i = 0; i < samples.Length; i++)
                {
                    // The phase advances by 2π/100 per sample, so the tone repeats every 100
                    // samples and the 1000 samples hold exactly ten cycles at magnitude 0.5.
                    double phase = 2 * Math.PI * i / 100.0;
                    samples[i] = new ComplexDouble(0.5 * Math.Cos(phase), 0.5 * Math.Sin(phase));
                }
                session.Arb.WriteWaveform("tone", samples);

                session.Initiate();
                Console.WriteLine("Generation:  {0}", session.CheckGenerationStatus());
                session.Abort();
                Console.WriteLine("After abort: {0}", session.CheckGenerationStatus());
            }
        }
    }
}
