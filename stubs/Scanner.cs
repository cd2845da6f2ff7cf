// Stands in for the scanner itself: answers request frames from the values in its state file (scanner.state).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Stubs
{
    public class Scanner
    {
        // A get/set opcode pair (protocol 4) kept under one state key. The reply holds the request's
        // first Echo bytes, a length byte and the key's values, each Widths bytes wide (the last
        // width repeats). A key ending in '.' is completed with the request's second data byte.
        private class Setting
        {
            public int Get, Set, Echo;
            public string Key;
            public int[] Widths;

            public Setting(int get, int set, string key, int echo, params int[] widths)
            {
                Get = get;
                Set = set;
                Key = key;
                Echo = echo;
                Widths = widths;
            }
        }

        private static readonly Setting[] Settings =
        {
            new Setting(0x15, 0x16, "fkey.", 3, 1),
            new Setting(0x17, 0x18, "energystar", 2, 1),
            new Setting(0x19, 0x1A, "audio", 2, 1),
            new Setting(0x1B, 0x1C, "imprinter", 2, 1),
            new Setting(0x1F, -1, "counters", 2, 4),
            new Setting(0x23, 0x24, "reminder.", 3, 1, 4),
            new Setting(0x25, 0x26, "offsets", 2, 2),
            new Setting(0x29, 0x2A, "mfrange", 2, 1),
            new Setting(0x2D, -1, "led.", 2, 4),
            new Setting(0x31, -1, "events.", 2, 4)
        };

        // Calibration table row: line sync, LED, R/G/B odd/even gains, LUT, then six black offsets.
        private static readonly int[] CalRow = { 2, 2, 2, 2, 2, 2, 2, 2, 1, 2 };

        // Where the sensor-state push (protocol 6, class 3) carries its values, counted without the 0x7E.
        private static readonly int[] SensorAt = { 66, 68, 70, 72, 78, 80, 82, 84, 86 };

        // Push status classes that list codes, and the state key naming them.
        private static readonly Dictionary<byte, string> CodeClasses = new Dictionary<byte, string>
        {
            { 0x02, "warnings" }, { 0x05, "faults" }, { 0x82, "cga.warnings" }, { 0x85, "cga.faults" }
        };

        private readonly object sync = new object();
        private readonly List<byte> queue = new List<byte>();
        private readonly List<byte[]> later = new List<byte[]>();
        private readonly HashSet<byte> enabled = new HashSet<byte>();
        private Dictionary<string, string> state;
        private bool calibrating;

        public static Scanner Current { get; } = new Scanner();

        public bool Answering { get; set; } = true;

        private Scanner()
        {
            Load();
        }

        // Power on: (re)reads the state file (a later line wins over an earlier one with the same key);
        // pushes enabled and replies queued before are gone.
        public void Load()
        {
            string path = Environment.GetEnvironmentVariable("SCANNER_STATE")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanner.state");
            string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            lock (sync)
            {
                state = new Dictionary<string, string>();
                foreach (string line in lines.Select(l => l.Trim()).Where(l => l.Length > 0 && l[0] != '#' && l.Contains('=')))
                    state[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
                queue.Clear();
                enabled.Clear();
                calibrating = false;
            }
        }

        public string Value(string key)
        {
            lock (sync)
            {
                string value;
                return state.TryGetValue(key, out value) ? value : null;
            }
        }

        public void Receive(byte[] frame)
        {
            lock (sync)
            {
                if (!Answering)
                    return;
                byte[] data = null;
                try
                {
                    data = Answer(frame[3], frame[7], frame.Skip(8).ToArray());
                }
                catch (IndexOutOfRangeException)
                {
                    // A request shorter than its layout is not known: NACK.
                }
                Queue(frame, data);
            }
        }

        // What the driver stand-ins write. A frame to the PC (ePC) is the driver's own: they keep
        // the image offsets it carries behind its first byte and answer it as an accepted write.
        // The rest goes to the scanner.
        public void DriverWrite(byte[] frame)
        {
            if (frame[1] != 3)
            {
                Receive(frame);
                return;
            }
            lock (sync)
            {
                byte[] data = frame.Skip(8).ToArray();
                Decode("driver.offsets", data, 1, new[] { 2 });
                Queue(frame, data);
            }
        }

        // Queues the reply to a frame, a NACK where data is null, then the pushes that follow it.
        private void Queue(byte[] frame, byte[] data)
        {
            byte[] body = data ?? new byte[0];
            queue.AddRange(new byte[] { 0x7E, frame[2], frame[1], frame[3], (byte)(body.Length + 3), (byte)(data == null ? 4 : 2), frame[6], frame[7] });
            queue.AddRange(body);
            later.ForEach(queue.AddRange);
            later.Clear();
        }

        public byte[] TakeReplies()
        {
            lock (sync)
            {
                if (!Answering)
                    return new byte[0];
                byte[] replies = queue.ToArray();
                queue.Clear();
                return replies;
            }
        }

        public byte[] ReadPixel(byte color)
        {
            lock (sync)
            {
                long[] level = Nums("pixels"), dark = Nums("pixels.dark");
                byte[] line = new byte[7712];
                for (int i = 0; i < line.Length; i++)
                    line[i] = (byte)(i < dark[0] || i >= line.Length - dark[0] ? dark[1] : level[color]);
                return line;
            }
        }

        // The reply data for a request, or null for a NACK. Pushes to follow go to later.
        private byte[] Answer(byte protocol, byte op, byte[] d)
        {
            switch (protocol << 8 | op)
            {
                case 0x100:
                case 0x180:
                case 0x400:
                    if (d[1] == 0)
                    {
                        enabled.Remove(d[0]);
                    }
                    else
                    {
                        enabled.Add(d[0]);
                        later.AddRange(Push(d[0]));
                    }
                    return d;
                case 0x205:
                    state["sleep"] = "0";
                    later.AddRange(enabled.OrderBy(c => c).SelectMany(Push));
                    return d;
                case 0x106:
                case 0x186:
                case 0x437:
                    string text = Value($"text.{op:X2}.{d[0]:X2}");
                    return text == null ? null : new byte[] { d[0], (byte)text.Length }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();
                case 0x104:
                    return Mask("warnings");
                case 0x107:
                    return Mask("faults");
                case 0x184:
                    return Mask("cga.warnings");
                case 0x18A:
                    return Mask("cga.faults");
                case 0x105:
                    return new byte[] { (byte)Nums("corrupt")[0], 0, (byte)Nums("corrupt")[1] };
                case 0x185:
                    return new byte[] { (byte)Nums("corrupt")[2], 0 };
                case 0x199:
                    // Camera memory read {camera, address MSB, LSB, length}.
                    string camera = "camera." + d[0] + ".";
                    if (Value(camera + "serial") == null)
                        return null;
                    byte[] memory = new byte[256];
                    Encoding.ASCII.GetBytes(Value(camera + "pcb")).CopyTo(memory, 18);
                    Encoding.ASCII.GetBytes(Value(camera + "serial")).CopyTo(memory, 19);
                    Encoding.ASCII.GetBytes(Value(camera + "supplier")).CopyTo(memory, 35);
                    return d.Take(4).Concat(memory.Skip(d[1] << 8 | d[2]).Take(d[3])).ToArray();
                case 0x19A:
                    // ICC profile {camera, 1 = open / 2 = read}: the read gives status and the profile header.
                    string icc = "icc." + d[0];
                    if (d[1] == 1)
                        return new byte[] { d[0], 1, 0, (byte)(Value(icc) == null ? 0 : 1) };
                    if (d[1] != 2 || Value(icc) == null)
                        return null;
                    byte[] header = new byte[40];
                    Encoding.ASCII.GetBytes("scnrRGB XYZ ").CopyTo(header, 12);
                    Encode(icc, 2).CopyTo(header, 24);
                    Encoding.ASCII.GetBytes("acsp").CopyTo(header, 36);
                    return new byte[] { d[0], 2, 0, 40, 0, 0, 0, 0 }.Concat(header).ToArray();
                case 0x197:
                    // Calibration table row {camera, table, row}.
                    string row = $"cal.{d[0]}.{d[2]}";
                    if (Value(row) == null)
                        return null;
                    return new byte[] { d[0], d[1], d[2], (byte)Nums($"cal.{d[0]}.wa")[0] }.Concat(Encode(row, CalRow)).ToArray();
                case 0x202:
                    // Table write: {camera, 1, 18, row, 17 row bytes} or the WA index {camera, 5, 1, wa}.
                    if (d[1] != 1 && d[1] != 5)
                        return null;
                    foreach (int cam in Cameras(d[0]))
                    {
                        if (d[1] == 1)
                            Decode($"cal.{cam}.{d[3]}", d, 4, CalRow);
                        else
                            state[$"cal.{cam}.wa"] = d[3].ToString();
                    }
                    return d;
                case 0x2C0:
                    // Calibrate one row {camera, 1, row, sync MSB, LSB, generate WA, LUT}; command 0 cancels.
                    byte[] result = { d[0], d[2], Result(d, 1), Result(d, 2) };
                    if (d[1] == 1 && result[2] == 0 && result[3] == 0)
                    {
                        foreach (int cam in Cameras(d[0]))
                        {
                            long[] values = Nums($"cal.{cam}.{d[2]}");
                            values[0] = d[3] << 8 | d[4];
                            values[8] = d[6];
                            state[$"cal.{cam}.{d[2]}"] = string.Join(" ", values);
                            if (d[5] == 1)
                                state[$"cal.{cam}.wa"] = d[2].ToString();
                        }
                    }
                    return result;
                case 0x2C2:
                    // Save to flash {camera, 0xC2, 0}: the same bytes with status 0 mean saved.
                    return d;
                case 0x427:
                    // Calibration sequence {1, 1, command 0 start / 1 complete / 2 cancel}; replies 1 while calibrating.
                    calibrating = d[2] == 0;
                    return new byte[] { d[0], d[1], (byte)(calibrating ? 1 : 0) };
                case 0x589:
                    // Model write {1, length, ASCII}; the result byte is 1 when the model was taken.
                    bool taken = d[0] == 1 && d[1] > 0 && d.Length == d[1] + 2;
                    if (taken)
                        state["text.06.01"] = Encoding.ASCII.GetString(d, 2, d[1]);
                    return new byte[] { d[0], d[1], (byte)(taken ? 1 : 0) };
            }
            Setting s = Settings.FirstOrDefault(x => protocol == 4 && (x.Get == op || x.Set == op));
            string key = s == null ? null : s.Key.EndsWith(".") ? s.Key + d[1] : s.Key;
            if (key == null || Value(key) == null)
                return null;
            if (op == s.Set && s.Echo == 3 && d[2] == 2)
            {
                // Reminder reset: pages remaining start again at the interval.
                long[] reminder = Nums(key);
                state[key] = $"{reminder[0]} {reminder[1]} {reminder[1]}";
                return d.Take(3).Concat(new byte[] { 4 }).Concat(Bytes(reminder[1], 4)).ToArray();
            }
            if (op == s.Set && d[s.Echo - 1] != 1)
                return d;
            if (op == s.Set)
                Decode(key, d, s.Echo + 1, s.Widths);
            byte[] stored = Encode(key, s.Widths);
            return d.Take(s.Echo).Concat(new byte[] { (byte)stored.Length }).Concat(stored).ToArray();
        }

        private IEnumerable<byte[]> Push(byte status)
        {
            if (status == 0x03)
            {
                byte[] frame = new byte[89];
                new byte[] { 0x7E, 3, 1, 6, 84, 1, 3 }.CopyTo(frame, 0);
                long[] sensors = Nums("sensors");
                for (int i = 0; i < sensors.Length; i++)
                    Bytes(sensors[i], 2).CopyTo(frame, 1 + SensorAt[i]);
                yield return frame;
            }
            byte source = (byte)(status < 0x80 ? 1 : 2);
            if (status == 0x00)
                yield return Status(status, source, Value("sleep") == "1" ? 0x20 : 0, Some("faults") | Some("warnings") << 1);
            if (status == 0x80)
                yield return Status(status, source, Some("cga.faults") | Some("cga.warnings") << 1, 0);
            if (CodeClasses.ContainsKey(status))
            {
                foreach (long code in Nums(CodeClasses[status]))
                    yield return Status(status, source, (int)code, 1);
            }
        }

        private static byte[] Status(byte status, byte source, int value1, int value2)
        {
            return new byte[] { 0x7E, 3, source, 3, 4, 1, status, (byte)value1, (byte)value2 };
        }

        private int Some(string key)
        {
            return Nums(key).Length > 0 ? 1 : 0;
        }

        private byte Result(byte[] d, int camera)
        {
            return (byte)(d[1] == 1 && (d[0] & camera) != 0 ? Nums($"cal.{camera}.result")[0] : 0);
        }

        private static IEnumerable<int> Cameras(byte camera)
        {
            return new[] { 1, 2 }.Where(c => (camera & c) != 0);
        }

        // Codes 1-16 as the bitmask {codes 1-8, codes 9-16}.
        private byte[] Mask(string key)
        {
            long mask = Nums(key).Sum(code => 1L << (int)(code - 1));
            return new byte[] { (byte)mask, (byte)(mask >> 8) };
        }

        private long[] Nums(string key)
        {
            return (Value(key) ?? "").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();
        }

        private static byte[] Bytes(long value, int width)
        {
            return Enumerable.Range(0, width).Select(i => (byte)(value >> 8 * (width - 1 - i))).ToArray();
        }

        private byte[] Encode(string key, params int[] widths)
        {
            long[] values = Nums(key);
            return values.SelectMany((v, i) => Bytes(v, widths[Math.Min(i, widths.Length - 1)])).ToArray();
        }

        // Stores the big-endian fields found in d from offset at; fields beyond d keep their values.
        private void Decode(string key, byte[] d, int at, int[] widths)
        {
            List<long> values = Nums(key).ToList();
            for (int i = 0, w = widths[0]; at + w <= d.Length; at += w, w = widths[Math.Min(++i, widths.Length - 1)])
            {
                long value = 0;
                for (int k = 0; k < w; k++)
                    value = value << 8 | d[at + k];
                if (i < values.Count)
                    values[i] = value;
                else
                    values.Add(value);
            }
            state[key] = string.Join(" ", values);
        }
    }
}
