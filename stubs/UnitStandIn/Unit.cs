// Stand-in for the link unit: one set of state (Modbus coils and holding registers, identity,
// serial, network, HTTP scaling and SNMP settings) that answers the frames the program sends.
// Every answer is built from this state and the request; what a write or set command stores, the
// next read returns.
using System;
using System.Collections.Generic;

namespace UnitStandIn
{
    public class Unit
    {
        readonly object gate = new object();
        readonly ushort[] registers = new ushort[65536];
        readonly bool[] coils = new bool[65536];

        public byte Address = 1;
        // Identity: device code (the one src/DeviceRegister.ini lists), hardware and firmware
        // versions, release day-month-year and the three serial number parts.
        int deviceCode = 300;
        byte[] versions = { 1, 0, 1, 0 };
        byte[] released = { 1, 1, 26 };
        uint serialFirst = 10, serialMiddle = 1, serialLast = 1;
        // Serial settings: baud index, data bits, stop bits, parity index as the program lists them.
        byte[] serialSettings = { 0, 8, 1, 0 };
        // Network: IP, gateway, mask (the program shows octets of 1 and up), MAC.
        byte[] ip = { 127, 1, 1, 1 }, gateway = { 127, 1, 1, 254 }, mask = { 255, 0, 0, 0 };
        byte[] mac = { 2, 0, 0, 0, 0, 1 };
        byte httpScaling = 0;
        // SNMP: the two keys as sent, padded with '#' to 8 bytes, NMS IP, traps flag, port.
        byte[] snmp = new byte[23];

        public Unit()
        {
            for (int i = 0; i < 16; i++) snmp[i] = (byte)"public##private#"[i];
            new byte[] { 127, 1, 1, 1, 0, 0, 161 }.CopyTo(snmp, 16);
        }

        public static ushort Crc(IList<byte> data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return (ushort)crc;
        }

        /// <summary>A Modbus RTU frame in, the reply frame out, or null when nothing answers.</summary>
        public byte[] HandleRtu(byte[] frame)
        {
            if (frame.Length < 4) return null;
            ushort crc = Crc(frame, frame.Length - 2);
            if (frame[frame.Length - 2] != (crc & 0xFF) || frame[frame.Length - 1] != (crc >> 8)) return null;
            lock (gate)
            {
                if (frame[0] != Address) return null;
                byte[] pdu = new byte[frame.Length - 3];
                Array.Copy(frame, 1, pdu, 0, pdu.Length);
                byte[] reply = frame[1] == 0x63 ? Configure(pdu) : Modbus(pdu);
                if (reply == null) return null;
                byte[] answer = new byte[reply.Length + 3];
                answer[0] = frame[0];
                reply.CopyTo(answer, 1);
                crc = Crc(answer, answer.Length - 2);
                answer[answer.Length - 2] = (byte)(crc & 0xFF);
                answer[answer.Length - 1] = (byte)(crc >> 8);
                return answer;
            }
        }

        /// <summary>A Modbus TCP request PDU for a unit id in, the reply PDU out, or null.</summary>
        public byte[] HandleTcp(byte unitId, byte[] pdu)
        {
            lock (gate)
            {
                return unitId == Address ? Modbus(pdu) : null;
            }
        }

        // Functions 1, 3, 5 and 6; the wire address is the number the user sees less 1.
        byte[] Modbus(byte[] pdu)
        {
            if (pdu.Length < 5) return null;
            int start = pdu[1] << 8 | pdu[2];
            int value = pdu[3] << 8 | pdu[4];
            switch (pdu[0])
            {
                case 1:
                    byte[] bits = new byte[2 + (value + 7) / 8];
                    bits[0] = 1;
                    bits[1] = (byte)(bits.Length - 2);
                    for (int i = 0; i < value; i++)
                        if (coils[(start + i) & 0xFFFF]) bits[2 + i / 8] |= (byte)(1 << (i % 8));
                    return bits;
                case 3:
                    byte[] words = new byte[2 + value * 2];
                    words[0] = 3;
                    words[1] = (byte)(value * 2);
                    for (int i = 0; i < value; i++)
                    {
                        words[2 + i * 2] = (byte)(registers[(start + i) & 0xFFFF] >> 8);
                        words[3 + i * 2] = (byte)registers[(start + i) & 0xFFFF];
                    }
                    return words;
                case 5:
                    WriteCoil(start, value == 0xFF00);
                    return (byte[])pdu.Clone();
                case 6:
                    registers[start] = (ushort)value;
                    return (byte[])pdu.Clone();
            }
            return null;
        }

        // Coils 160..165 are commands, and each sets the status flags the monitor shows for it.
        void WriteCoil(int coil, bool on)
        {
            coils[coil] = on;
            if (coil == 160 && on) { coils[16] = true; coils[17] = false; }
            if (coil == 161 && on) { coils[16] = false; coils[17] = true; }
            if (coil == 162 && on) { coils[18] = true; coils[19] = false; }
            if (coil == 163 && on) { coils[18] = false; coils[19] = true; }
            if (coil == 164) coils[26] = on;
            if (coil == 165) coils[27] = on;
        }

        // Function 0x63: the subcommand in pdu[1]; the reply is the PDU without address and CRC.
        byte[] Configure(byte[] pdu)
        {
            byte sub = pdu[1];
            byte[] ack = { 0x63, sub };
            switch (sub)
            {
                case 0x01:
                    Array.Copy(pdu, 3, serialSettings, 0, 4);
                    Address = pdu[2];
                    return ack;
                case 0x02:
                    List<byte> specs = new List<byte> { 0x63, 0x02, (byte)(deviceCode >> 8), (byte)deviceCode };
                    specs.AddRange(versions);
                    specs.AddRange(released);
                    specs.Add((byte)serialFirst);
                    specs.AddRange(BitConverter.GetBytes(serialMiddle).AsSpan(0, 2).ToArray());
                    specs.AddRange(BitConverter.GetBytes(serialLast).AsSpan(0, 3).ToArray());
                    return specs.ToArray();
                case 0x19:
                    Array.Copy(pdu, 2, ip, 0, 4);
                    Array.Copy(pdu, 6, gateway, 0, 4);
                    Array.Copy(pdu, 10, mask, 0, 4);
                    return ack;
                case 0x1A:
                    byte[] network = new byte[29];
                    network[0] = 0x63;
                    network[1] = 0x1A;
                    ip.CopyTo(network, 2);
                    gateway.CopyTo(network, 6);
                    mask.CopyTo(network, 10);
                    mac.CopyTo(network, 18);
                    return network;
                case 0x65:
                    deviceCode = pdu[2] << 8 | pdu[3];
                    Array.Copy(pdu, 4, versions, 0, 4);
                    Array.Copy(pdu, 8, released, 0, 3);
                    serialFirst = pdu[11];
                    serialMiddle = (uint)(pdu[12] | pdu[13] << 8);
                    serialLast = (uint)(pdu[14] | pdu[15] << 8 | pdu[16] << 16);
                    return ack;
                case 0x66:
                    Array.Copy(pdu, 2, mac, 0, 6);
                    return ack;
                case 0x67:
                    httpScaling = pdu[2];
                    return ack;
                case 0x68:
                    return new byte[] { 0x63, 0x68, httpScaling };
                case 0x69:
                    Array.Copy(pdu, 2, snmp, 0, snmp.Length);
                    return ack;
                case 0x6A:
                    byte[] settings = new byte[29];
                    settings[0] = 0x63;
                    settings[1] = 0x6A;
                    snmp.CopyTo(settings, 2);
                    return settings;
            }
            return null;
        }
    }
}
