/*
 * Declares an empty class with no members.
 */
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Windows.Forms;
using Parameters;
using System.Data.OleDb;
using Microsoft.Win32;
using RightManage;



namespace Common
{
    public class test
    {


    }
}
