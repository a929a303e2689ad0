// Stand-in for the NModbus library: the slave interfaces and the locked in-memory data store, written from this program's callers.
using System;

namespace NModbus
{
    /// <summary>One table of points (coils or holding registers) with addresses 0 to 65535.</summary>
    public interface IPointSource<T>
    {
        /// <summary>Returns a copy of the points; throws ArgumentOutOfRangeException if start + count exceeds 65536.</summary>
        T[] ReadPoints(ushort startAddress, ushort numberOfPoints);

        /// <summary>Stores the points from startAddress on; throws ArgumentOutOfRangeException if they run past 65535.</summary>
        void WritePoints(ushort startAddress, T[] points);
    }

    /// <summary>The data one slave serves.</summary>
    public interface ISlaveDataStore
    {
        IPointSource<bool> CoilDiscretes { get; }
        IPointSource<ushort> HoldingRegisters { get; }
    }

    internal sealed class SlaveDataStore : ISlaveDataStore
    {
        public IPointSource<bool> CoilDiscretes { get; } = new PointSource<bool>();
        public IPointSource<ushort> HoldingRegisters { get; } = new PointSource<ushort>();
    }

    /// <summary>A fixed 65536-point array; every read and write is one Array.Copy under a lock.</summary>
    internal sealed class PointSource<T> : IPointSource<T>
    {
        public const int Size = 65536;
        private readonly T[] data = new T[Size];

        public T[] ReadPoints(ushort startAddress, ushort numberOfPoints)
        {
            if (startAddress + numberOfPoints > Size)
                throw new ArgumentOutOfRangeException(nameof(numberOfPoints), "startAddress + numberOfPoints exceeds " + Size + ".");
            var result = new T[numberOfPoints];
            lock (data) Array.Copy(data, startAddress, result, 0, numberOfPoints);
            return result;
        }

        public void WritePoints(ushort startAddress, T[] points)
        {
            if (points == null) throw new ArgumentNullException(nameof(points));
            if (startAddress + points.Length > Size)
                throw new ArgumentOutOfRangeException(nameof(points), "startAddress + points.Length exceeds " + Size + ".");
            lock (data) Array.Copy(points, 0, data, startAddress, points.Length);
        }
    }
}
