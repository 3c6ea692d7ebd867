namespace Common.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, CompilerGenerated, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap check
        {
            get
            {
                object obj2 = ResourceManager.GetObject("check", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 中行
        {
            get
            {
                object obj2 = ResourceManager.GetObject("中行", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 农行
        {
            get
            {
                object obj2 = ResourceManager.GetObject("农行", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 分类
        {
            get
            {
                object obj2 = ResourceManager.GetObject("分类", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 分类_书册
        {
            get
            {
                object obj2 = ResourceManager.GetObject("分类_书册", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 分类统计
        {
            get
            {
                object obj2 = ResourceManager.GetObject("分类统计", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 商品资料
        {
            get
            {
                object obj2 = ResourceManager.GetObject("商品资料", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 基本资料
        {
            get
            {
                object obj2 = ResourceManager.GetObject("基本资料", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 密码修改
        {
            get
            {
                object obj2 = ResourceManager.GetObject("密码修改", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 导航
        {
            get
            {
                object obj2 = ResourceManager.GetObject("导航", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 导航_库存
        {
            get
            {
                object obj2 = ResourceManager.GetObject("导航_库存", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 导航_系统
        {
            get
            {
                object obj2 = ResourceManager.GetObject("导航_系统", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 导航_资料
        {
            get
            {
                object obj2 = ResourceManager.GetObject("导航_资料", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 导航1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("导航1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 屏幕锁定
        {
            get
            {
                object obj2 = ResourceManager.GetObject("屏幕锁定", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 工行
        {
            get
            {
                object obj2 = ResourceManager.GetObject("工行", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 建行
        {
            get
            {
                object obj2 = ResourceManager.GetObject("建行", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 彩色QQ
        {
            get
            {
                object obj2 = ResourceManager.GetObject("彩色QQ", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 操作员维护_新
        {
            get
            {
                object obj2 = ResourceManager.GetObject("操作员维护_新", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 数据库升级
        {
            get
            {
                object obj2 = ResourceManager.GetObject("数据库升级", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 数据库备份还原
        {
            get
            {
                object obj2 = ResourceManager.GetObject("数据库备份还原", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 数据库清空
        {
            get
            {
                object obj2 = ResourceManager.GetObject("数据库清空", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 未知银行
        {
            get
            {
                object obj2 = ResourceManager.GetObject("未知银行", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 现金
        {
            get
            {
                object obj2 = ResourceManager.GetObject("现金", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 白纸
        {
            get
            {
                object obj2 = ResourceManager.GetObject("白纸", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 系统流程
        {
            get
            {
                object obj2 = ResourceManager.GetObject("系统流程", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 系统设置
        {
            get
            {
                object obj2 = ResourceManager.GetObject("系统设置", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 设置1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("设置1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 账本1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("账本1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 货物
        {
            get
            {
                object obj2 = ResourceManager.GetObject("货物", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 银行卡
        {
            get
            {
                object obj2 = ResourceManager.GetObject("银行卡", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 销售统计
        {
            get
            {
                object obj2 = ResourceManager.GetObject("销售统计", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 顾客
        {
            get
            {
                object obj2 = ResourceManager.GetObject("顾客", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap 黑白QQ
        {
            get
            {
                object obj2 = ResourceManager.GetObject("黑白QQ", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("Common.Properties.Resources", typeof(Common.Properties.Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
