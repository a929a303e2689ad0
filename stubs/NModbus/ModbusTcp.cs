// Stand-in for the NModbus library: a small Modbus-TCP slave (factory, slave, network) written from this program's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace NModbus
{
    public interface IModbusFactory
    {
        /// <summary>Serves Modbus-TCP on an already started listener.</summary>
        IModbusSlaveNetwork CreateSlaveNetwork(TcpListener tcpListener);

        /// <summary>A slave with its own empty data store, answering requests for unitId.</summary>
        IModbusSlave CreateSlave(byte unitId);
    }

    public interface IModbusSlave
    {
        byte UnitId { get; }
        ISlaveDataStore DataStore { get; }
    }

    public interface IModbusSlaveNetwork : IDisposable
    {
        void AddSlave(IModbusSlave slave);

        /// <summary>Accepts masters until Dispose; the task completes when the listener stops.</summary>
        Task ListenAsync();
    }

    public class ModbusFactory : IModbusFactory
    {
        public IModbusSlaveNetwork CreateSlaveNetwork(TcpListener tcpListener)
        {
            if (tcpListener == null) throw new ArgumentNullException(nameof(tcpListener));
            return new TcpSlaveNetwork(tcpListener);
        }

        public IModbusSlave CreateSlave(byte unitId) => new Slave(unitId);
    }

    internal sealed class Slave : IModbusSlave
    {
        public Slave(byte unitId) { UnitId = unitId; }
        public byte UnitId { get; }
        public ISlaveDataStore DataStore { get; } = new SlaveDataStore();
    }

    /// <summary>
    /// Each accepted master is served on its own task, one request at a time. Requests for a unit id
    /// that no added slave has are read and dropped without a reply.
    /// </summary>
    internal sealed class TcpSlaveNetwork : IModbusSlaveNetwork
    {
        private readonly TcpListener listener;
        private readonly Dictionary<byte, IModbusSlave> slaves = new Dictionary<byte, IModbusSlave>();
        private readonly HashSet<TcpClient> clients = new HashSet<TcpClient>();
        private volatile bool disposed;

        public TcpSlaveNetwork(TcpListener listener) { this.listener = listener; }

        public void AddSlave(IModbusSlave slave)
        {
            if (slave == null) throw new ArgumentNullException(nameof(slave));
            lock (slaves) slaves[slave.UnitId] = slave;
        }

        public async Task ListenAsync()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync().ConfigureAwait(false);
                }
                catch (SocketException e) when (!disposed && e.SocketErrorCode == SocketError.ConnectionReset)
                {
                    continue;   // the master hung up before it was accepted
                }
                catch (Exception e) when (disposed || e is ObjectDisposedException || e is SocketException)
                {
                    return;     // listener stopped
                }
                lock (clients)
                {
                    if (disposed) { client.Close(); return; }
                    clients.Add(client);
                }
                var _ = ServeAsync(client);
            }
        }

        public void Dispose()
        {
            TcpClient[] open;
            lock (clients)
            {
                if (disposed) return;
                disposed = true;
                open = clients.ToArray();
                clients.Clear();
            }
            listener.Stop();
            foreach (var c in open) c.Close();
        }

        private async Task ServeAsync(TcpClient client)
        {
            try
            {
                client.NoDelay = true;
                var stream = client.GetStream();
                var head = new byte[7];   // MBAP: transaction id, protocol id, length, unit id
                while (await ReadExactAsync(stream, head, 7).ConfigureAwait(false))
                {
                    int length = head[4] << 8 | head[5];   // unit id + PDU
                    if (length < 2 || length > 254) break; // framing lost
                    var pdu = new byte[length - 1];
                    if (!await ReadExactAsync(stream, pdu, pdu.Length).ConfigureAwait(false)) break;
                    if (head[2] != 0 || head[3] != 0) continue;   // not Modbus

                    IModbusSlave slave;
                    lock (slaves) slaves.TryGetValue(head[6], out slave);
                    if (slave == null) continue;

                    byte[] reply = Process(slave.DataStore, pdu);
                    var adu = new byte[7 + reply.Length];
                    Array.Copy(head, adu, 4);   // echo transaction id and protocol id
                    adu[4] = (byte)((reply.Length + 1) >> 8);
                    adu[5] = (byte)(reply.Length + 1);
                    adu[6] = head[6];
                    Array.Copy(reply, 0, adu, 7, reply.Length);
                    await stream.WriteAsync(adu, 0, adu.Length).ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
                // A broken or closed connection ends only this master's session.
            }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Close();
            }
        }

        private static async Task<bool> ReadExactAsync(Stream stream, byte[] buffer, int count)
        {
            for (int got = 0; got < count;)
            {
                int n = await stream.ReadAsync(buffer, got, count - got).ConfigureAwait(false);
                if (n == 0) return false;
                got += n;
            }
            return true;
        }

        /// <summary>Executes one request PDU and returns the response PDU.</summary>
        internal static byte[] Process(ISlaveDataStore store, byte[] p)
        {
            byte fc = p[0];
            // Only function codes 1, 3, 5, 6, 15 and 16 are served in this stub. Any other code,
            // including 2 and 4, which NModbus answers, gets exception code 1.
            if (fc != 1 && fc != 3 && fc != 5 && fc != 6 && fc != 15 && fc != 16) return Error(fc, 1);
            if (p.Length < 5) return Error(fc, 3);
            int addr = p[1] << 8 | p[2], val = p[3] << 8 | p[4];
            try
            {
                switch (fc)
                {
                    case 1:
                    {
                        if (p.Length != 5 || val < 1 || val > 2000) return Error(fc, 3);
                        if (addr + val > PointSource<bool>.Size) return Error(fc, 2);
                        bool[] bits = store.CoilDiscretes.ReadPoints((ushort)addr, (ushort)val);
                        var r = new byte[2 + (val + 7) / 8];
                        r[0] = fc;
                        r[1] = (byte)(r.Length - 2);
                        for (int i = 0; i < val; i++)
                            if (bits[i]) r[2 + i / 8] |= (byte)(1 << (i % 8));
                        return r;
                    }
                    case 3:
                    {
                        if (p.Length != 5 || val < 1 || val > 125) return Error(fc, 3);
                        if (addr + val > PointSource<ushort>.Size) return Error(fc, 2);
                        ushort[] regs = store.HoldingRegisters.ReadPoints((ushort)addr, (ushort)val);
                        var r = new byte[2 + 2 * val];
                        r[0] = fc;
                        r[1] = (byte)(2 * val);
                        for (int i = 0; i < val; i++)
                        {
                            r[2 + 2 * i] = (byte)(regs[i] >> 8);
                            r[3 + 2 * i] = (byte)regs[i];
                        }
                        return r;
                    }
                    case 5:
                        if (p.Length != 5 || (val != 0xFF00 && val != 0)) return Error(fc, 3);
                        store.CoilDiscretes.WritePoints((ushort)addr, new[] { val == 0xFF00 });
                        return p;   // the reply echoes the request
                    case 6:
                        if (p.Length != 5) return Error(fc, 3);
                        store.HoldingRegisters.WritePoints((ushort)addr, new[] { (ushort)val });
                        return p;
                    case 15:
                    {
                        int n = (val + 7) / 8;
                        if (val < 1 || val > 1968 || p.Length != 6 + n || p[5] != n) return Error(fc, 3);
                        if (addr + val > PointSource<bool>.Size) return Error(fc, 2);
                        var bits = new bool[val];
                        for (int i = 0; i < val; i++) bits[i] = (p[6 + i / 8] >> (i % 8) & 1) != 0;
                        store.CoilDiscretes.WritePoints((ushort)addr, bits);
                        return new[] { fc, p[1], p[2], p[3], p[4] };
                    }
                    default: // 16
                    {
                        if (val < 1 || val > 123 || p.Length != 6 + 2 * val || p[5] != 2 * val) return Error(fc, 3);
                        if (addr + val > PointSource<ushort>.Size) return Error(fc, 2);
                        var regs = new ushort[val];
                        for (int i = 0; i < val; i++) regs[i] = (ushort)(p[6 + 2 * i] << 8 | p[7 + 2 * i]);
                        store.HoldingRegisters.WritePoints((ushort)addr, regs);
                        return new[] { fc, p[1], p[2], p[3], p[4] };
                    }
                }
            }
            catch (Exception)
            {
                return Error(fc, 4);   // slave device failure
            }
        }

        private static byte[] Error(byte fc, byte code) => new[] { (byte)(fc | 0x80), code };
    }
}
