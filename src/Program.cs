/*
 * Entry point and the mirror-part workflow for the iCAD link. Main allows a single instance,
 * checks ICADDIR and starts the link on port 3999, then runs Form1. UnMirror walks the selected
 * entities and, for each mirror part, runs the unlock, mirror, tag and rename steps enabled in
 * Settings, or asks per part through Form4 when none are enabled for that kind of part. After each
 * ShowDialog returns, the workflow reads the chosen button from the static fields f3buttonNo to
 * f6buttonNo and the entered name from newpartname. Before each rename dialog opens, partname is
 * set to the part's current name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using sxnet;
using System.Threading;
using System.Diagnostics;
using Microsoft.VisualBasic;
using MirrorPartsChecker.Properties;

namespace MirrorPartsChecker
{
    static class Program
    {
        public static string envi; //iCADのインストール先
        /// <summary>
        /// Set to the part's name just before Form5 or Form6 opens.
        /// </summary>
        public static string partname;
        /// <summary>
        /// Applied with setName when the rename dialog closes with button 1.
        /// </summary>
        public static string newpartname;
        /// <summary>
        /// Each holds its dialog's button code, read after ShowDialog returns: 8 means skip this
        /// part, 9 cancels the run, and lower numbers pick an action.
        /// </summary>
        public static int f3buttonNo;
        public static int f4buttonNo;
        public static int f5buttonNo;
        public static int f6buttonNo;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //アプリ画面表示
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //Form1の非表示起動
            Form form1 = new Form1();
            // Form1 is shown minimized, hidden and disposed before the instance check, so it is
            // created and loaded once even in a process that then exits as a duplicate.
            form1.WindowState = FormWindowState.Minimized;
            form1.Show();
            form1.Hide();
            form1.Dispose();

            //多重起動防止
            bool createNew;
            // Owning the named mutex marks the first instance; createNew is false when another
            // process already holds the name, and the finally block relies on it to release only a
            // mutex this process owns.
            Mutex mutex = new Mutex(true, "MirrorPartsChecker.exe", out createNew);
            try
            {
                if (!createNew)
                {
                    //多重起動した場合は、既存プロセスをアクティブにする
                    System.Diagnostics.Process myProcess = Process.GetCurrentProcess();
                    // Every other process with the same process name is brought to the front, and
                    // this process then exits without running the workflow.
                    System.Diagnostics.Process.GetProcessesByName(myProcess.ProcessName)
                        .Where(p => p.Id != myProcess.Id).ToList()
                        .ForEach(p => Interaction.AppActivate(p.Id));
                    // This process never owned the mutex, so the finally block only closes it.
                    mutex.Close();
                    return;
                }

                //環境変数の検索
                if (ICADcommon.GetEnvi() == "")
                {
                    return;
                }
                // Reached only when the first call found ICADDIR, which then showed no error; this
                // second call stores the path.
                envi = ICADcommon.GetEnvi();

                //icwsvrの起動
                if (ICADcommon.SxInit(3999) != 0)
                {
                    // SxInit has already shown the reason, so Main only returns, and the finally
                    // block still closes the mutex.
                    return;
                }

                Application.Run(new Form1());
            }
            catch (SxException e)
            {
                MsgShow.Err(e.Message);
            }
            finally
            {
                // ReleaseMutex throws when the calling thread does not own the mutex, so it runs
                // only for the instance that created it.
                if (createNew)
                {
                    mutex.ReleaseMutex();
                }
                mutex.Close();
            }
        }

        /// <summary>
        /// Hides every part in the active 3D window, then shows again only those whose detail info
        /// marks them as mirror parts, and returns how many it showed. The detail array is read in
        /// step with partlist, so entry i describes partlist[i]. Example: five parts of which two
        /// are mirrors leaves two visible and returns 2.
        /// </summary>
        public static int FindMirrorParts()
        {
            SxInfSys inf = SxSys.getInf();
            SxEntPart[] partlist = inf.active_wf.getPartList();
            // An empty top-level part list is raised as an ArgumentException for the caller to
            // handle.
            if (inf.active_wf.getTopPartList() == null)
            {
                throw new ArgumentException("パーツは存在しません。");
            }

            //ミラー化されていないパーツ等は非表示
            SxEnt.setVisible(partlist, false);

            //パーツ詳細情報の取得
            SxInfPart[] infpart = SxEntPart.getInfDetailList(partlist);
            List<SxEntPart> MPlist = new List<SxEntPart>();

            //ミラーパーツを表示
            int cnt = 0;
            for (int i = 0; i < partlist.Length; i++)
            {
                if (infpart[i].is_mirror == true)
                {
                    MPlist.Add(partlist[i]);
                    cnt = cnt + 1;
                }
            }
            SxEnt.setVisible(MPlist.ToArray(), true);
            return cnt;
        }

        /// <summary>
        /// Works through the selected entities one at a time and passes over any that are not
        /// mirror parts. is_external picks the internal or the external branch, and within a branch
        /// the enabled steps run in a fixed order: unlock, mirror, tag, rename. A skip in any
        /// dialog moves on to the next entity, and a cancel stops the loop and shows the cancel
        /// message.
        /// </summary>
        public static void UnMirror()
        {
            // Carries the last MoveMirror result, or 9 from a Form4, Form5 or Form6 cancel, out of
            // the loop. 9 picks the cancel dialog at the end; any other value picks the success
            // dialog.
            int result = 0;

            //設定値の取得（if分はショートカット用）
            bool unlock = Settings.Default.InPartsUnlock;
            // All settings are copied into locals once, before any part is handled, so a later
            // change to Settings.Default does not reach this run.
            bool Mirror = Settings.Default.InPartsMirror;
            bool Tname = Settings.Default.InPartsRenameT;
            bool rename = Settings.Default.InPartsRename;
            bool exUnlock = Settings.Default.ExPartsUnlock;
            bool exMirror = Settings.Default.ExPartsMirror;
            bool exTname = Settings.Default.ExPartsRenameT;
            bool exRename = Settings.Default.ExPartsRename;

            string inTagName = Settings.Default.InPartsTname;

            string exTagName = Settings.Default.ExPartsTname;

            try
            {
                SxEnt[] actParts = SxSys.getEntList(1); //アクティブウィンドウのパーツを取得

                //取得失敗ダイアログ
                if (actParts == null)
                {
                    // A null list ends the run with this error and neither final dialog.
                    MsgShow.Err("パーツが取得できませんでした");
                    return;
                }

                // A continue moves on to the next entity; a break ends the loop but still reaches
                // the final dialog below.
                for (int i = 0; i < actParts.GetLength(0); i++)
                {
                    try
                    {
                        // If the selection holds a segment, this cast throws. The catch below
                        // matches that cast failure and moves on.
                        SxEntPart ep = (SxEntPart)actParts[i]; //パーツ情報の取得
                        // Name, comment and origin are captured before any step runs, so every
                        // later step restores, tags, renames and pans from these original values.
                        SxInfPart infpart = ep.getInfDetail();
                        string name = infpart.name;
                        string comment = infpart.comment;
                        // This origin is both the pan target and the point that the plane mirrors
                        // in MoveMirror pass through.
                        SxPos entpos = infpart.cs.org;
                        bool isexternal = infpart.is_external;

                        if (!infpart.is_mirror)
                        {
                            continue;
                        }

                        if (!isexternal)
                        {
                            if (unlock)
                            {
                                Unlock(ep, name, comment);
                            }

                            if (Mirror)
                            {
                                // Zoom is true because no earlier step in this branch has panned
                                // to the part. Result 8 skips the rest of this part, 9 ends the
                                // loop with the cancel message, and -1 leaves UnMirror with no
                                // final dialog.
                                result = MoveMirror(ep, entpos, true);
                                if (result == 8)
                                {
                                    continue;
                                }
                                else if (result == 9)
                                {
                                    break;
                                }
                                else if (result == -1)
                                {
                                    return;
                                }
                            }

                            if (Tname)
                            {
                                // Placement comes only from InSuffixTname; InPrefixTname is not
                                // read here.
                                bool suffix = false;
                                if (Settings.Default.InSuffixTname)
                                {
                                    suffix = true;
                                }

                                //パーツ名末尾へのタグ付け
                                if (AddTname(ep, name, inTagName, comment, suffix) == -1)
                                {
                                    // AddTname returns -1 when the user declines to cut an
                                    // over-long name, and the rename step for this part is then
                                    // skipped too.
                                    continue;
                                }
                            }

                            if (rename)
                            {
                                //パーツ名変更フォーム表示
                                PanParts(ep,entpos);
                                // The rename dialog gets the name captured before this iteration,
                                // even when the tag step has just changed it.
                                partname = name;
                                Form5 form5 = new Form5();
                                form5.ShowDialog();


                                //OKアクション
                                if (f5buttonNo == 1)
                                {
                                    // On OK the entered name is applied, and control then falls
                                    // through to the all-off check below. That check is false here
                                    // because rename is set.
                                    ep.setName(newpartname, comment);
                                }

                                //スキップアクション
                                if (f5buttonNo == 8)
                                {
                                    continue;
                                }

                                //キャンセルアクション
                                if (f5buttonNo == 9)
                                {
                                    result = 9;
                                    break;
                                }

                            }

                            // Runs only when all four internal steps are off; the user then picks
                            // a single action for this part through Form4.
                            if (!Mirror && !unlock && !Tname && !rename)
                            {
                                //処理実行フォーム表示
                                PanParts(ep, entpos);
                                // Reset so that closing Form4 without a button leaves 0, which
                                // matches no branch below and moves on to the next entity.
                                f4buttonNo = 0;
                                Form4 form4 = new Form4();
                                form4.ShowDialog();

                                //Unlockアクション
                                if (f4buttonNo == 1)
                                {
                                    Unlock(ep, name, comment);
                                }

                                //ミラーアクション
                                if (f4buttonNo == 2)
                                {
                                    // Zoom is false because PanParts has already run for this part
                                    // just above.
                                    result = MoveMirror(ep, entpos, false);
                                    if (result == 8)
                                    {
                                        continue;
                                    }
                                    else if (result == 9)
                                    {
                                        break;
                                    }
                                    else if (result == -1)
                                    {
                                        return;
                                    }
                                }

                                //パーツ名変更・付与アクション
                                if (f4buttonNo == 3)
                                {
                                    partname = name;

                        
                                    //パーツ名変更フォーム表示
                                    Form5 form5 = new Form5();
                                    form5.ShowDialog();

                                    //OKアクション
                                    if (f5buttonNo == 1)
                                    {
                                        ep.setName(newpartname, comment);
                                    }

                                    //スキップアクション
                                    if (f5buttonNo == 8)
                                    {
                                        continue;
                                    }

                                    //キャンセルアクション
                                    if (f5buttonNo == 9)
                                    {
                                        result = 9;
                                        break;
                                    }
                                }

                                //スキップアクション
                                if (f4buttonNo == 8)
                                {
                                    continue;
                                }

                                //キャンセルアクション
                                if (f4buttonNo == 9)
                                {
                                    result = 9;
                                    break;
                                }
                            }
                        }

                        //外部参照パーツの処理
                        if (isexternal)
                        {

                            if (exUnlock)
                            {
                                // This is the same temporary rename and restore as Unlock, written
                                // out for external parts.
                                string wtemp = "temporaryMirrorParts";
                                ep.setName(wtemp, comment);
                                ep.setName(name, comment);
                            }

                            if (exMirror)
                            {
                                // Zoom is true here for the same reason as in the internal branch,
                                // and results 8, 9 and -1 are handled the same way.
                                result = MoveMirror(ep, entpos, true);
                                if (result == 8)
                                {
                                    continue;
                                }
                                else if (result == 9)
                                {
                                    break;
                                }
                                else if (result == -1)
                                {
                                    return;
                                }
                            }


                            if (exTname)
                            {
                                bool suffix = false;
                                if (Settings.Default.ExSuffixTname)
                                {
                                    suffix = true;
                                }


                                //パーツ名末尾へのタグ付け
                                if (AddTname(ep, name, exTagName, comment, suffix) == -1)
                                {
                                    continue;
                                }
                            }

                            if (exRename)
                            {
                                //パーツ名変更フォーム表示
                                PanParts(ep, entpos);
                                partname = name;
                                Form5 form5 = new Form5();
                                form5.ShowDialog();

                                //OKアクション
                                if (f5buttonNo == 1)
                                {
                                    ep.setName(newpartname, comment);
                                }

                                //スキップアクション
                                if (f5buttonNo == 8)
                                {
                                    continue;
                                }

                                //キャンセルアクション
                                if (f5buttonNo == 9)
                                {
                                    result = 9;
                                    break;
                                }
                            }

                            //各設定が何もオンになっていない場合
                            if (isexternal && !exMirror && !exUnlock && !exTname && !exRename)
                            {
                                //処理実行フォーム表示
                                PanParts(ep, entpos);
                                // This is the same choice dialog as for internal parts, but
                                // choosing a rename opens Form6 instead of Form5.
                                f4buttonNo = 0;
                                Form4 form4 = new Form4();
                                form4.ShowDialog();

                                //Unlockアクション
                                if (f4buttonNo == 1)
                                {
                                    Unlock(ep, name, comment);
                                }

                                //ミラーアクション
                                if (f4buttonNo == 2)
                                {
                                    result = MoveMirror(ep, entpos, false);
                                    if (result == 8)
                                    {
                                        continue;
                                    }
                                    else if (result == 9)
                                    {
                                        break;
                                    }
                                    else if (result == -1)
                                    {
                                        return;
                                    }
                                }

                                //パーツ名変更・付与アクション
                                if (f4buttonNo == 3)
                                {
                                    PanParts(ep, entpos);
                                    partname = name;

                                    //パーツ名変更フォーム表示
                                    Form6 form6 = new Form6();
                                    form6.ShowDialog();

                                    //OKアクション
                                    if (f6buttonNo == 1)
                                    {
                                        ep.setName(newpartname, comment);
                                    }

                                    //スキップアクション
                                    if (f6buttonNo == 8)
                                    {
                                        continue;
                                    }

                                    //キャンセルアクション
                                    if (f6buttonNo == 9)
                                    {
                                        result = 9;
                                        break;
                                    }

                                }

                                //スキップアクション
                                if (f4buttonNo == 8)
                                {
                                    continue;
                                }

                                //キャンセルアクション
                                if (f4buttonNo == 9)
                                {
                                    result = 9;
                                    break;
                                }
                            }
                        }

                    }
                    catch (InvalidCastException)
                    {
                        // Only the cast failure for a segment moves on to the next entity, whatever
                        // the runtime's language. Any other exception ends the loop and goes to the
                        // error message below instead of the final dialog.
                        continue;
                    }
                }

                //キャンセル終了ダイアログ
                if (result == 9)
                {
                    MsgShow.Result("処理をキャンセルしました");
                }

                //成功終了ダイアログ
                else
                {
                    MsgShow.Result("処理が終了しました。");
                }
            }
            catch (SxException ex)
            {
                // Library errors and any other exception end the run with only the message, and
                // neither final dialog is shown.
                MsgShow.Err(ex.Message);
            }
            catch (Exception ex)
            {
                MsgShow.Err(ex.Message);
            }
        }

        ///ミラー側のパーツを生成するために親実体をUnlock
        public static void Unlock(SxEntPart part, string name, string comment)
        {
            // The part is renamed to a fixed temporary name and then back to the captured name and
            // comment, so its visible name ends as it was.
            string wtemp = "temporaryMirrorParts";

            //パーツ名の変更（Unlock）
            part.setName(wtemp, comment);

            //パーツ名の再変更（既存名）
            part.setName(name, comment);
        }

        ///パーツ鏡像アクション
        public static int MoveMirror(SxEntPart part, SxPos cs, bool zoom)
        {
            // Returns 0 after a mirror, 8 on skip, 9 on cancel and -1 when no code matched. A zoom
            // of false lets a caller that has already panned avoid panning a second time.
            if (zoom)
            {
                PanParts(part, cs);
            }

            //パーツミラー処理フォーム表示
            f3buttonNo = 0;
            // f3buttonNo is reset first, so a dialog closed without a button leaves 0 and reaches
            // the final return of -1.
            Form3 form3 = new Form3();
            form3.ShowDialog();

            //XYミラーアクション
            if (f3buttonNo == 1)
            {
                // Each plane mirror passes the axis perpendicular to the named plane through the
                // part origin: Z for XY, X for YZ and Y for ZX.
                SxVec vec = new SxVec(0, 0, 1);
                part.mirror(cs, vec);
                return 0;
            }

            //YZミラーアクション
            else if (f3buttonNo == 2)
            {
                SxVec vec = new SxVec(1, 0, 0);
                part.mirror(cs, vec);
                return 0;
            }

            //ZXミラーアクション
            else if (f3buttonNo == 3)
            {
                SxVec vec = new SxVec(0, 1, 0);
                part.mirror(cs, vec);
                return 0;
            }

            //３点ミラーアクション
            else if (f3buttonNo == 4)
            {
                while (true)
                {
                    // Repeats until at least three positions come back, showing an error after
                    // each shorter list; only the first three positions are used.
                    SxPos[] POS = SxSys.getPosList();
                    if (POS.GetLength(0) > 2)
                    {
                        part.mirror(POS[0], POS[1], POS[2]);
                        break;
                    }
                    else
                    {
                        MsgShow.Err("3点選択してください");
                    }
                }
                return 0;
            }

            //面でミラーアクション
            else if (f3buttonNo == 5)
            {
                SxFace face = SxSys.getFace();
                part.mirror(face);
                return 0;
            }

            //スキップアクション
            else if (f3buttonNo == 8)
            {
                return 8;
            }

            //キャンセルアクション
            else if (f3buttonNo == 9)
            {
                return 9;
            }

            return (-1);
        }

        
        /// パーツ名へのタグ付け
        public static int AddTname(SxEntPart part, string name, string tname, string comment, bool suffix)
        {
            // Lengths are counted in Shift_JIS bytes against a limit of 40, and a total of exactly
            // 40 still fits. When the name is too long, the user is asked and, on yes, the name is
            // cut to 40 minus the tag's byte count. Example: a 38-byte name with the 5-byte tag
            // Mirr_ totals 43, so the name is cut to 35 bytes and the result is 40 bytes.
            int namelength = SjisLength(name);
            int tnamelength = SjisLength(tname);

            if (!suffix)
            {
                if (namelength + tnamelength <= 40)
                {
                    part.setName(tname + name, comment);
                }
                if (namelength + tnamelength > 40)
                {
                    // A false Item2 returns -1 and leaves the part's name as it was.
                    bool result = MsgShow.ConfirmYN("パーツ名エラー", "パーツ名が40文字以上になります。\nパーツ名末尾をカットします。").Item2;
                    if (!result)
                    {
                        return (-1);
                    }
                    // If the tag alone is 40 bytes or more, the length passed is below 1 and
                    // CutTextLength returns the name uncut.
                    string newname = CutTextLength(name, 40 - tnamelength);
                    part.setName(tname + newname, comment);
                }
            }

            if (suffix)
            {
                if (namelength + tnamelength <= 40)
                {
                    part.setName(name + tname, comment);
                }
                if (namelength + tnamelength > 40)
                {
                    bool result2 = MsgShow.ConfirmYN("パーツ名エラー", "パーツ名が40文字以上になります。\nパーツ名末尾をカットします。").Item2;
                    if (!result2)
                    {
                        return (-1);
                    }
                    string newname = CutTextLength(name, 40 - tnamelength);
                    part.setName(newname + tname, comment);
                }
            }
            return 0;
        }

        //カメラアクション（サイズはDefault)
        public static void PanParts(SxEntPart part, SxPos point)
        {
            // Pans the active window to point, then zooms to a square window centred on the part's
            // bounding box, whose half-width is the box diagonal times Settings.zoom. Example: a
            // box from (0,0,0) to (30,40,0) has a diagonal of 50; with zoom 2 the half-width is
            // 100 and the centre is (15,20,0), so x runs from -85 to 115 and y from -80 to 120.
            // Only x and y are widened, and z keeps the box's own min and max.
            SxPos offset = new SxPos();
            SxPos posmin = new SxPos();
            SxPos posmax = new SxPos();
            Double zoom = Settings.Default.zoom;
            SxWindow act = SxWindow.getActive();

            try
            {
                act.pan(point);
                SxBox box = part.getExtent();
                posmin.x = box.min.x;
                posmin.y = box.min.y;
                posmin.z = box.min.z;
                posmax.x = box.max.x;
                posmax.y = box.max.y;
                posmax.z = box.max.z;
                Double halfside = Math.Sqrt(Math.Pow(posmin.x - posmax.x, 2) + Math.Pow(posmin.y - posmax.y, 2) + Math.Pow(posmin.z - posmax.z, 2)) * zoom;
                offset.x = (posmin.x + posmax.x) * 0.5;
                offset.y = (posmin.y + posmax.y) * 0.5;
                offset.z = (posmin.z + posmax.z) * 0.5;
                posmin.x = offset.x - halfside;
                posmin.y = offset.y - halfside;
                posmax.x = offset.x + halfside;
                posmax.y = offset.y + halfside;

                act.zoom(posmin, posmax);
            }
            catch (SxException ex)
            {
                throw ex;
            }

            finally
            {
                // The part is echoed whether or not the pan or zoom threw.
                part.echo();
            }
        }

        //バイト数超過時カット
        public static string CutTextLength(string str, int len)
        {
            // Cuts str to at most len Shift_JIS bytes. A len below 1, an empty string or a string
            // already within len is returned unchanged.
            Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            int byteCount = SjisLength(str);
            //もし変換したバイト数がlenより小さければ、
            //それを返す
            if (len < 1 || str.Length < 1)
            {
                return str;
            }
            else if (byteCount <= len)
            {
                return str;
            }

            //バイト型配列に変換する（すべてシフトJISで変換されている）
            byte[] bs = enc.GetBytes(str);
            // The cut is by bytes, so the result can hold fewer characters than len: a one-byte
            // character counts 1 and a two-byte character counts 2.
            string sout = enc.GetString(bs, 0, len);
            if (sout.EndsWith("・"))
            {
                //最後が"・"なら、Shift_JISで文字化けしているものと考えて
                //文字列を1つ減らす
                return enc.GetString(bs, 0, len - 1);
            }
            else
            {
                return sout;
            }
        }

        //シフトJISのバイト数取大小判定
        public static int SjisLength(string str)
        {
            // This byte count is the length measure behind the 40-byte name limit in AddTname.
            return System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(str);
        }
    }
}
