/*
 * Checks the iCAD environment for the rest of the program: the install folder from ICADDIR,
 * whether the active window has a 2D or 3D view, and starting the .NET link on a port. Failures
 * are signalled by an empty string or -1, mostly with an error message.
 */
using System;
using sxnet;

namespace MirrorPartsChecker
{
    class ICADcommon
    {
        public static string GetEnvi() //iCADインストール先の取得
        {
            // Unset and empty both count as missing, so callers only need to test the result for
            // an empty string.
            string envi = Environment.GetEnvironmentVariable("ICADDIR");
            if (string.IsNullOrEmpty(envi))
            {
                MsgShow.Err("iCADがインストールされていません。");
                return "";
            }
            else
            {
                return envi;
            }
        }

        /// <summary>
        /// Returns 0 when the active window has the requested view (vs for 2, wf for 3) and -1
        /// otherwise; a dim other than 2 or 3 is reported on the console rather than in a message
        /// box.
        /// </summary>
        public static int CheckDim(int dim) //2D/3Dチェック
        {
            try
            {
                SxWindow act = SxWindow.getActive();
                if (act == null)
                {
                    MsgShow.Err("ウィンドウが開かれていません。");
                    return (-1);
                }
                if (dim == 2)
                {
                    if (act.getInf().vs == null)
                    {
                        MsgShow.Err("2次元をアクティブにしてください。");
                        return (-1);
                    }

                    return 0;
                }

                if (dim == 3)
                {
                    if (act.getInf().wf == null)
                    {
                        MsgShow.Err("3次元をアクティブにしてください。");
                        return (-1);
                    }
                    return 0;
                }

                Console.WriteLine("有効な次元を入力してください");
                return (-1);
            }
            catch (SxException ex)
            {
                MsgShow.Err("エラーが発生しました。[" + ex.Message + "]");
                return (-1);
            }
        }

        /// <summary>
        /// Returns 0 once SxSys.init succeeds; a library error and any other exception get
        /// different messages and both return -1.
        /// </summary>
        public static int SxInit(int port) //icwsvrの起動
        {
            try
            {
                SxSys.init(port);
            }
            catch (SxException ex) {

                MsgShow.Err(".NET連携の初期化に失敗しました。\n(" + ex.Message + ")");
                return -1;
            }
            catch (Exception ex)
            {
                MsgShow.Err("CADとの接続に失敗しました。\n(" + ex.Message + ")");
                return -1;
            }

            return 0;
        }
    }
}
