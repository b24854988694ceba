// Stand-in for the NationalInstruments complex types and waveform (no package registry serves
// them). The structs are laid out as interleaved real/imaginary pairs, since NortaRia hands
// pointers to them to the native driver.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments
{
    /// <summary>
    /// A complex number of two doubles.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexDouble
    {
        public double Real;
        public double Imaginary;

        public ComplexDouble(double real, double imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }
    }

    /// <summary>
    /// A complex number of two floats.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexSingle
    {
        public float Real;
        public float Imaginary;

        public ComplexSingle(float real, float imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }
    }

    /// <summary>
    /// A complex number of two 16-bit integers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexInt16
    {
        public short Real;
        public short Imaginary;

        public ComplexInt16(short real, short imaginary)
        {
            Real = real;
            Imaginary = imaginary;
        }
    }

    /// <summary>
    /// Gives access to the buffer that holds a complex waveform's samples.
    /// </summary>
    public interface IComplexWaveformService2<T>
    {
        ArraySegment<T> GetBuffer();
    }

    /// <summary>
    /// A complex waveform that holds its samples.
    /// </summary>
    public class ComplexWaveform<T> : IComplexWaveformService2<T>
    {
        private readonly T[] _samples;

        public ComplexWaveform(T[] samples)
        {
            _samples = samples;
        }

        ArraySegment<T> IComplexWaveformService2<T>.GetBuffer()
        {
            return new ArraySegment<T>(_samples);
        }
    }
}
