// Stands in for the touch-sensing chip's test jig on the serial line: answers the desk tool's
// packets (@HEAD data#) from its own state with $HEAD data#, and streams monitoring data that
// follows a simulated finger pressing CH1, then CH2. Usage: dotnet Jig.dll <pty path>
using System.Diagnostics;
using System.Text;

var inp = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 0);
var outp = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 0);
var gate = new object();
var clock = Stopwatch.StartNew();
var reg = new int[256];
int chip = 0x48, relay = 0, speed = 0x190, interval = 100;
bool rt = false, rp = false, ro = false, rm = false;
Reset();

new Thread(Stream) { IsBackground = true }.Start();

var pk = new StringBuilder();
bool inPk = false;
var buf = new byte[256];
int len;
try
{
    while ((len = inp.Read(buf)) > 0)
        foreach (char c in Encoding.ASCII.GetString(buf, 0, len))
            if (c == '@') { pk.Clear(); inPk = true; }
            else if (c == '#' && inPk)
            {
                inPk = false;
                var s = pk.ToString();
                if (s.Length >= 2) Handle(s[..2], s[2..].ToUpperInvariant());
            }
            else if (inPk) pk.Append(c);
}
catch (IOException) { } // the other end went away

void Reset() { Array.Clear(reg); reg[0x01] = 0x0C; reg[0x47] = 0x10; }

bool IsHex(string s, int n) => s.Length == n && s.All(Uri.IsHexDigit);

int H(string s) => Convert.ToInt32(s, 16);

void Send(string s)
{
    var b = Encoding.ASCII.GetBytes("$" + s + "#");
    lock (gate) outp.Write(b);
}

void Handle(string h, string d)
{
    int n = d.Length >= 2 && d.All(Uri.IsHexDigit) ? H(d[..2]) : -1;
    switch (h)
    {
        case "RI": Reset(); Send("RI"); break;
        case "RA":
        case "RR":
            if (n < 0 || d.Length != 2 + 2 * n) { Send(h + "FF"); break; }
            var sb = new StringBuilder(h + d[..2]);
            for (int i = 0; i < n; i++)
            {
                var a = d.Substring(2 + 2 * i, 2);
                sb.Append(a).Append(reg[H(a)].ToString("X2"));
            }
            Send(sb.ToString());
            break;
        case "RW":
            if (d.Length != 2 + 4 * n) { Send("RWF000000"); break; }
            int xa = 0, xv = 0;
            for (int i = 0; i < n; i++)
            {
                int a = H(d.Substring(2 + 4 * i, 2)), v = H(d.Substring(4 + 4 * i, 2));
                reg[a] = v; xa ^= a; xv ^= v;
            }
            Send($"RWS{n:X2}{xa:X2}{xv:X2}");
            break;
        case "RX": if (IsHex(d, 2)) Send("RX" + d + reg[H(d)].ToString("X2")); break;
        case "RY": if (IsHex(d, 4)) { reg[H(d[..2])] = H(d[2..]); Send("RY" + d); } break;
        case "RC": Send($"RC{chip:X2}"); break;
        case "RH": if (IsHex(d, 2)) { chip = H(d); Send("RH" + d); } break;
        case "HR": Send($"HR{relay:X2}"); break;
        case "HW": if (IsHex(d, 2)) { relay = H(d); Send("HW" + d); } break;
        case "HF": Send("HFV1.0020250101JIG-STUB"); break;
        case "HL": Send("HLL1.00"); break;
        case "HD": Send($"HD{speed:X4}"); break;
        case "HP": if (IsHex(d, 4)) { speed = H(d); Send("HP" + d); } break;
        case "MR": Send($"MR{interval:X4}"); break;
        case "MW": if (IsHex(d, 4)) { interval = H(d); Send("MW" + d); } break;
        case "RT": if (d is "E" or "D") rt = d == "E"; break;
        case "RP": if (d is "E" or "D") rp = d == "E"; break;
        case "RO": if (d is "E" or "D") ro = d == "E"; break;
        case "RM": if (d is "E" or "D") rm = d == "E"; break;
    }
}

// Percent of a press that rises and falls over 2 s starting at `from` in a 6 s cycle.
double Press(double t, double from) => t >= from && t < from + 2 ? 6 * Math.Sin(Math.PI * (t - from) / 2) : 0;

// A count that the program turns back into p percent: p * 10 * sense loop, 24-bit two's complement.
string Count(double p) => ((int)(p * 10 * reg[0x47]) & 0xFFFFFF).ToString("X6");

// One MFM channel: sense in 14 bits, reference in 16 bits, packed as MfmData.Set unpacks them.
string Mfm(int sense, int refr)
{
    int r = refr & 0xFFFF;
    return $"{(r >> 2) & 0xFF:X2}{((r & 3) << 6) | ((sense >> 8) & 0x3F):X2}{sense & 0xFF:X2}{r >> 10:X2}";
}

void Stream()
{
    while (true)
    {
        Thread.Sleep(Math.Max(interval, 10));
        double t = clock.Elapsed.TotalSeconds, c = t % 6;
        double p1 = 0.2 + Press(c, 0), p2 = 0.2 + Press(c, 3), dm = 0.1 * Math.Sin(t);
        if (rt) Send($"RT{(p1 > 2 ? 4 : 0) | (p2 > 2 ? 8 : 0):X2}");
        if (rp) { Send("RP1000" + Count(p1)); Send("RP2000" + Count(p2)); Send("RP0200" + Count(dm)); }
        if (ro) Send("RO1000" + Count(p1));
        if (rm)
            for (int m = 1; m <= 13; m++)
            {
                var sb = new StringBuilder($"RM{m:X2}");
                for (int ch = 0; ch < 9; ch++)
                {
                    double p = ch == 2 ? p1 : ch == 3 ? p2 : ch == 8 ? dm : 0;
                    sb.Append(p == 0 ? Mfm(0, 0) : Mfm(3000 + 10 * m + (int)(p * 100), (int)(p * 40)));
                }
                Send(sb.ToString());
            }
    }
}
