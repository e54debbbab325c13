// スタンドイン：CADシステムの .NET API（sxnet）の代用品。CAD本体は再現しない。
// 環境変数 SX_MODEL のテキストファイルから開いているモデルを1つ読み込み、プログラムの指示どおりに
// 変更して、変更（表示、名前、鏡像、パン、ズーム、エコー）ごとに1行を標準出力へ書く。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace sxnet
{
    public class SxException : Exception
    {
        public SxException(string message) : base(message) { }
    }

    public class SxPos
    {
        public double x, y, z;
        public SxPos() { }
        public SxPos(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0},{1},{2})", x, y, z); }
    }

    public class SxVec : SxPos
    {
        public SxVec(double x, double y, double z) : base(x, y, z) { }
    }

    public class SxFace { public SxPos pos; public SxVec normal; }
    public class SxBox { public SxPos min, max; }
    public class SxInfCS { public SxPos org; }
    public class SxInfPart { public string name, comment; public SxInfCS cs; public bool is_mirror, is_external; }
    public class SxInfSys { public SxWf active_wf; }
    public class SxInfWindow { public SxVs vs; public SxWf wf; }
    /// 2次元ビュー
    public class SxVs { }

    /// 3次元ワールド
    public class SxWf
    {
        public SxEntPart[] getPartList()
        {
            SxEntPart[] parts = SxSys.ents.OfType<SxEntPart>().ToArray();
            return parts.Length == 0 ? null : parts;
        }

        public SxEntPart[] getTopPartList() { return getPartList(); }
    }

    public class SxEnt
    {
        internal bool selected;

        public static void setVisible(SxEnt[] ents, bool visible)
        {
            Console.WriteLine("visible " + visible + ": " + string.Join(" ", ents.Select(e => e.ToString())));
        }
    }

    public class SxEntSeg : SxEnt { }

    public class SxEntPart : SxEnt
    {
        SxInfPart inf;
        SxBox box;

        internal SxEntPart(double[] d, string name, string comment)
        {
            inf = new SxInfPart { name = name, comment = comment, is_mirror = d[2] == 1, is_external = d[3] == 1, cs = new SxInfCS { org = new SxPos(d[5], d[6], d[7]) } };
            box = new SxBox { min = new SxPos(d[8], d[9], d[10]), max = new SxPos(d[11], d[12], d[13]) };
            selected = d[4] == 1;
        }

        public override string ToString() { return inf.name; }

        public static SxInfPart[] getInfDetailList(SxEntPart[] parts) { return parts.Select(p => p.getInfDetail()).ToArray(); }

        public SxInfPart getInfDetail()
        {
            SxPos o = inf.cs.org;
            return new SxInfPart { name = inf.name, comment = inf.comment, is_mirror = inf.is_mirror, is_external = inf.is_external, cs = new SxInfCS { org = new SxPos(o.x, o.y, o.z) } };
        }

        public SxBox getExtent() { return new SxBox { min = box.min, max = box.max }; }

        public void setName(string name, string comment)
        {
            Console.WriteLine("name " + inf.name + " -> " + name);
            inf.name = name;
            inf.comment = comment;
        }

        public void echo() { Console.WriteLine("echo " + inf.name); }

        /// 点posを通り法線normalの平面について、原点と範囲を鏡像にする
        public void mirror(SxPos pos, SxVec normal)
        {
            inf.cs.org = Reflect(inf.cs.org, pos, normal);
            List<SxPos> corners = new List<SxPos>();
            foreach (double x in new[] { box.min.x, box.max.x })
                foreach (double y in new[] { box.min.y, box.max.y })
                    foreach (double z in new[] { box.min.z, box.max.z })
                        corners.Add(Reflect(new SxPos(x, y, z), pos, normal));
            box = new SxBox
            {
                min = new SxPos(corners.Min(c => c.x), corners.Min(c => c.y), corners.Min(c => c.z)),
                max = new SxPos(corners.Max(c => c.x), corners.Max(c => c.y), corners.Max(c => c.z))
            };
            inf.is_mirror = !inf.is_mirror;
            Console.WriteLine("mirror " + inf.name + " org " + inf.cs.org + " extent " + box.min + " " + box.max + " is_mirror " + inf.is_mirror);
        }

        public void mirror(SxPos p1, SxPos p2, SxPos p3)
        {
            double ux = p2.x - p1.x, uy = p2.y - p1.y, uz = p2.z - p1.z;
            double vx = p3.x - p1.x, vy = p3.y - p1.y, vz = p3.z - p1.z;
            mirror(p1, new SxVec(uy * vz - uz * vy, uz * vx - ux * vz, ux * vy - uy * vx));
        }

        public void mirror(SxFace face) { mirror(face.pos, face.normal); }

        static SxPos Reflect(SxPos p, SxPos q, SxVec n)
        {
            double d = 2 * ((p.x - q.x) * n.x + (p.y - q.y) * n.y + (p.z - q.z) * n.z) / (n.x * n.x + n.y * n.y + n.z * n.z);
            return new SxPos(p.x - d * n.x, p.y - d * n.y, p.z - d * n.z);
        }
    }

    public class SxWindow
    {
        public static SxWindow getActive() { return SxSys.window == null ? null : new SxWindow(); }

        public SxInfWindow getInf()
        {
            return SxSys.window == "3d" ? new SxInfWindow { wf = new SxWf() } : new SxInfWindow { vs = new SxVs() };
        }

        public void pan(SxPos pos) { Console.WriteLine("pan " + pos); }

        public void zoom(SxPos min, SxPos max) { Console.WriteLine("zoom " + min + " " + max); }
    }

    public static class SxSys
    {
        internal static List<SxEnt> ents;
        internal static string window;
        static Queue<SxPos[]> picks;
        static Queue<SxFace> faces;

        /// SX_MODEL のモデルファイルを読み込む（CADサーバーへの接続の代わり）
        public static void init(int port)
        {
            string path = Environment.GetEnvironmentVariable("SX_MODEL");
            if (string.IsNullOrEmpty(path))
            {
                throw new SxException("CADサーバー(ポート" + port + ")が起動していません。");
            }
            ents = new List<SxEnt>();
            window = null;
            picks = new Queue<SxPos[]>();
            faces = new Queue<SxFace>();
            try
            {
                foreach (string line in File.ReadAllLines(path).Where(l => l.Trim() != "" && !l.StartsWith("#")))
                {
                    string[] f = line.Split(',');
                    double[] d = f.Skip(1).Select(s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0).ToArray();
                    switch (f[0])
                    {
                        case "window": window = f[1]; break;
                        case "part": ents.Add(new SxEntPart(d, f[1], f[2])); break;
                        case "seg": ents.Add(new SxEntSeg { selected = d[0] == 1 }); break;
                        case "pick": picks.Enqueue(Enumerable.Range(0, d.Length / 3).Select(i => new SxPos(d[3 * i], d[3 * i + 1], d[3 * i + 2])).ToArray()); break;
                        case "face": faces.Enqueue(new SxFace { pos = new SxPos(d[0], d[1], d[2]), normal = new SxVec(d[3], d[4], d[5]) }); break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SxException("モデルを読み込めません。" + ex.Message);
            }
        }

        public static SxInfSys getInf() { return new SxInfSys { active_wf = window == "3d" ? new SxWf() : null }; }

        /// 選択中の要素（ファイル順）。なければnull
        public static SxEnt[] getEntList(int type)
        {
            SxEnt[] list = ents.Where(e => e.selected).ToArray();
            return list.Length == 0 ? null : list;
        }

        public static SxPos[] getPosList()
        {
            if (picks.Count == 0) throw new SxException("点の選択がキャンセルされました。");
            return picks.Dequeue();
        }

        public static SxFace getFace()
        {
            if (faces.Count == 0) throw new SxException("面の選択がキャンセルされました。");
            return faces.Dequeue();
        }
    }
}
