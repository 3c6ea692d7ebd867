/*
 * Static UI helpers shared across the program: a message dialog that is created lazily and reused,
 * and a routine that puts a check image into an image column of a DataGridView. The dialog lives
 * in a static field, so every MessageBox call goes through the same window until that window is
 * disposed. The remaining static fields hold a number, a cell name, a column width and a font.
 */
using System;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Windows.Forms;
using Parameters;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Drawing2D;
using RightManage;


namespace Common
{
    #region 数据访问的函数


    public static class CommonFunction
    {
        #region 消息窗体

        /// <summary>
        /// Single shared dialog instance; it stays null until the first MessageBox call creates it.
        /// </summary>
        static FrmD_CommonDialog FrmD_Msg;

        #endregion
        #region API接口

        /// <summary>
        /// Win32 import; n1 and n2 are passed through as the animation time and flags, in that
        /// order.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool AnimateWindow(IntPtr hand, int n1, int n2);

        /// <summary>
        /// Plain value holder for a color split into hue, lightness and saturation; it has no
        /// conversion logic of its own.
        /// </summary>
        public struct HLSColor
        {
            public double Hue;
            public double Lightness;
            public double Saturation;
        }
        #endregion
        #region 容器函数


        #region MessageBox
        /// <summary>
        /// 提示框
        /// </summary>
        /// <param name="msg"></param>
        public static void MessageBox(string msg)
        {
            // A disposed form cannot be used again, so it is replaced; otherwise consecutive calls
            // reuse the same window.
            if (FrmD_Msg == null || FrmD_Msg.IsDisposed)
            {
                FrmD_Msg = new FrmD_CommonDialog();
            }
            FrmD_Msg.ShowMsg(msg);

        }
        #endregion


        #region 设置DGV单元格内容
        /// <summary>
        /// 设置dataGridView某个单元格的内容
        /// </summary>
        /// <param name="dataGrid">dataGridView名</param>
        /// <param name="col">列号</param>
        /// <param name="bl">bool型</param>
        public static void SetDgvCell(DataGridView dataGrid, int col, bool bl)
        {
            // Delegates with onlyLast set to false, so every row gets the image.
            SetDgvCell(dataGrid, col, bl, false);
        }
        /// <summary>
        /// 设置dataGridView某个单元格的内容
        /// </summary>
        /// <param name="dataGrid">dataGridView名</param>
        /// <param name="col">列号</param>
        /// <param name="bl">bool型</param>
        /// <param name="onlyLast">是否仅限于数据行中的最后一行</param>
        public static void SetDgvCell(DataGridView dataGrid, int col, bool bl, bool onlyLast)
        {

            // When bl is false nothing happens: no cell is cleared and existing values stay as
            // they are.
            if (bl)
            {
                if (onlyLast)
                {
                    // Uses index Count - 1, so an empty grid gives index -1 and the row lookup
                    // throws. The cast also throws if the cell in column col is not an image cell.
                    DataGridViewImageCell cell = (DataGridViewImageCell)dataGrid.Rows[dataGrid.Rows.Count - 1].Cells[col];
                    cell.Value = Properties.Resources.check;
                }
                else
                {
                    // Rows.Count includes the new-row placeholder when the grid lets users add
                    // rows, so that row also gets the image.
                    for (int i = 0; i < dataGrid.Rows.Count; i++)
                    {
                        DataGridViewImageCell cell = (DataGridViewImageCell)dataGrid.Rows[i].Cells[col];
                        cell.Value = Properties.Resources.check;
                    }

                }

            }
        }

        #endregion




        #region string相关的操作


 
        static int _int_最大取值 = 0;
        static string _str_CellName = null;

        static int _ColumnDrawing_Width = 55;
        static Font _font = new Font("微软雅黑", 12f, FontStyle.Regular);

        #endregion
    }
    #endregion
}
#endregion
