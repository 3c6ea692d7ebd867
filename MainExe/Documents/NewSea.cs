using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace MainExe.Documents
{
	[Serializable]
	[ToolboxItem(true), DesignerCategory("code"), HelpKeyword("vs.data.DataSet"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[XmlRoot("NewSea"), XmlSchemaProvider("GetTypedDataSetSchema")]
	public partial class NewSea : DataSet
	{
		[Serializable]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), XmlSchemaProvider("GetTypedTableSchema")]
		public partial class RightDataTable : DataTable, IEnumerable
		{
			private DataColumn column权限ID;

			private DataColumn column权限类别;

			private DataColumn column业务权限名称;

			private DataColumn column多窗口限制;

			private DataColumn column菜单层次;

			private DataColumn column菜单顺序;

			private DataColumn column菜单标题;

			private DataColumn column上级菜单ID;

			private DataColumn columnDLL名称;

			private DataColumn column程序访问名称;

			private DataColumn column按钮坐标_X;

			private DataColumn column按钮坐标_Y;

			private DataColumn column按钮图片;

			private DataColumn column按钮分类;

			private DataColumn column附加信息;

			private DataColumn column程序分类;

			private DataColumn column系统功能;

			private DataColumn column是否显示菜单;

			private DataColumn column是否显示按钮;

			private DataColumn column是否模式窗口;

			private DataColumn column是否MDI窗口;

			private DataColumn column按钮样式;

			private DataColumn column功能说明;

			private RightRowChangeEventHandler rightRowChangingHandler;

			private RightRowChangeEventHandler rightRowChangedHandler;

			private RightRowChangeEventHandler rightRowDeletingHandler;

			private RightRowChangeEventHandler rightRowDeletedHandler;

			public DataColumn 权限IDColumn
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column权限ID;
				}
			}

			public DataColumn 权限类别Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column权限类别;
				}
			}

			public DataColumn 业务权限名称Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column业务权限名称;
				}
			}

			public DataColumn 多窗口限制Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column多窗口限制;
				}
			}

			public DataColumn 菜单层次Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column菜单层次;
				}
			}

			public DataColumn 菜单顺序Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column菜单顺序;
				}
			}

			public DataColumn 菜单标题Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column菜单标题;
				}
			}

			public DataColumn 上级菜单IDColumn
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column上级菜单ID;
				}
			}

			public DataColumn DLL名称Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.columnDLL名称;
				}
			}

			public DataColumn 程序访问名称Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column程序访问名称;
				}
			}

			public DataColumn 按钮坐标_XColumn
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column按钮坐标_X;
				}
			}

			public DataColumn 按钮坐标_YColumn
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column按钮坐标_Y;
				}
			}

			public DataColumn 按钮图片Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column按钮图片;
				}
			}

			public DataColumn 按钮分类Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column按钮分类;
				}
			}

			public DataColumn 附加信息Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column附加信息;
				}
			}

			public DataColumn 程序分类Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column程序分类;
				}
			}

			public DataColumn 系统功能Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column系统功能;
				}
			}

			public DataColumn 是否显示菜单Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column是否显示菜单;
				}
			}

			public DataColumn 是否显示按钮Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column是否显示按钮;
				}
			}

			public DataColumn 是否模式窗口Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column是否模式窗口;
				}
			}

			public DataColumn 是否MDI窗口Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column是否MDI窗口;
				}
			}

			public DataColumn 按钮样式Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column按钮样式;
				}
			}

			public DataColumn 功能说明Column
			{
				[DebuggerNonUserCode]
				get
				{
					return this.column功能说明;
				}
			}

			[Browsable(false), DebuggerNonUserCode]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			public NewSea.RightRow this[int index]
			{
				get
				{
					return (NewSea.RightRow)base.Rows[index];
				}
			}

			public event NewSea.RightRowChangeEventHandler RightRowChanging;

			public event NewSea.RightRowChangeEventHandler RightRowChanged;

			public event NewSea.RightRowChangeEventHandler RightRowDeleting;

			public event NewSea.RightRowChangeEventHandler RightRowDeleted;

			[DebuggerNonUserCode]
			public RightDataTable()
			{
				this.TableName = "Right";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[DebuggerNonUserCode]
			internal RightDataTable(DataTable table)
			{
				this.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					base.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					base.Namespace = table.Namespace;
				}
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected RightDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				this.InitVars();
			}

			[DebuggerNonUserCode]
			public void AddRightRow(NewSea.RightRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new NewSea.RightDataTable();
			}

			[DebuggerNonUserCode]
			public NewSea.RightRow NewRightRow()
			{
				return (NewSea.RightRow)this.NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new NewSea.RightRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(NewSea.RightRow);
			}

			[DebuggerNonUserCode]
			public void RemoveRightRow(NewSea.RightRow row)
			{
				base.Rows.Remove(row);
			}

			/// <summary>One column per property of RightRow, of its type.</summary>
			[DebuggerNonUserCode]
			private void InitClass()
			{
				foreach (PropertyInfo p in typeof(NewSea.RightRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					base.Columns.Add(p.Name, p.PropertyType);
				}
				this.InitVars();
			}

			/// <summary>Each columnX field is the table's column X.</summary>
			[DebuggerNonUserCode]
			internal void InitVars()
			{
				foreach (DataColumn c in base.Columns)
				{
					typeof(NewSea.RightDataTable).GetField("column" + c.ColumnName, BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(this, c);
				}
			}

		}

		public delegate void RightRowChangeEventHandler(object sender, NewSea.RightRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class RightRowChangeEvent : EventArgs
		{
			private NewSea.RightRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public NewSea.RightRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public RightRowChangeEvent(NewSea.RightRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class RightRow : DataRow
		{
			private NewSea.RightDataTable tableRight;

			[DebuggerNonUserCode]
			public int 权限ID
			{
				get { return this.Get<int>("权限ID"); }
				set { this["权限ID"] = value; }
			}

			[DebuggerNonUserCode]
			public string 权限类别
			{
				get { return this.Get<string>("权限类别"); }
				set { this["权限类别"] = value; }
			}

			[DebuggerNonUserCode]
			public string 业务权限名称
			{
				get { return this.Get<string>("业务权限名称"); }
				set { this["业务权限名称"] = value; }
			}

			[DebuggerNonUserCode]
			public string 多窗口限制
			{
				get { return this.Get<string>("多窗口限制"); }
				set { this["多窗口限制"] = value; }
			}

			[DebuggerNonUserCode]
			public int 菜单层次
			{
				get { return this.Get<int>("菜单层次"); }
				set { this["菜单层次"] = value; }
			}

			[DebuggerNonUserCode]
			public int 菜单顺序
			{
				get { return this.Get<int>("菜单顺序"); }
				set { this["菜单顺序"] = value; }
			}

			[DebuggerNonUserCode]
			public string 菜单标题
			{
				get { return this.Get<string>("菜单标题"); }
				set { this["菜单标题"] = value; }
			}

			[DebuggerNonUserCode]
			public int 上级菜单ID
			{
				get { return this.Get<int>("上级菜单ID"); }
				set { this["上级菜单ID"] = value; }
			}

			[DebuggerNonUserCode]
			public string DLL名称
			{
				get { return this.Get<string>("DLL名称"); }
				set { this["DLL名称"] = value; }
			}

			[DebuggerNonUserCode]
			public string 程序访问名称
			{
				get { return this.Get<string>("程序访问名称"); }
				set { this["程序访问名称"] = value; }
			}

			[DebuggerNonUserCode]
			public int 按钮坐标_X
			{
				get { return this.Get<int>("按钮坐标_X"); }
				set { this["按钮坐标_X"] = value; }
			}

			[DebuggerNonUserCode]
			public int 按钮坐标_Y
			{
				get { return this.Get<int>("按钮坐标_Y"); }
				set { this["按钮坐标_Y"] = value; }
			}

			[DebuggerNonUserCode]
			public string 按钮图片
			{
				get { return this.Get<string>("按钮图片"); }
				set { this["按钮图片"] = value; }
			}

			[DebuggerNonUserCode]
			public string 按钮分类
			{
				get { return this.Get<string>("按钮分类"); }
				set { this["按钮分类"] = value; }
			}

			[DebuggerNonUserCode]
			public string 附加信息
			{
				get { return this.Get<string>("附加信息"); }
				set { this["附加信息"] = value; }
			}

			[DebuggerNonUserCode]
			public string 程序分类
			{
				get { return this.Get<string>("程序分类"); }
				set { this["程序分类"] = value; }
			}

			[DebuggerNonUserCode]
			public string 系统功能
			{
				get { return this.Get<string>("系统功能"); }
				set { this["系统功能"] = value; }
			}

			[DebuggerNonUserCode]
			public int 是否显示菜单
			{
				get { return this.Get<int>("是否显示菜单"); }
				set { this["是否显示菜单"] = value; }
			}

			[DebuggerNonUserCode]
			public int 是否显示按钮
			{
				get { return this.Get<int>("是否显示按钮"); }
				set { this["是否显示按钮"] = value; }
			}

			[DebuggerNonUserCode]
			public int 是否模式窗口
			{
				get { return this.Get<int>("是否模式窗口"); }
				set { this["是否模式窗口"] = value; }
			}

			[DebuggerNonUserCode]
			public int 是否MDI窗口
			{
				get { return this.Get<int>("是否MDI窗口"); }
				set { this["是否MDI窗口"] = value; }
			}

			[DebuggerNonUserCode]
			public string 按钮样式
			{
				get { return this.Get<string>("按钮样式"); }
				set { this["按钮样式"] = value; }
			}

			[DebuggerNonUserCode]
			public string 功能说明
			{
				get { return this.Get<string>("功能说明"); }
				set { this["功能说明"] = value; }
			}

			[DebuggerNonUserCode]
			internal RightRow(DataRowBuilder rb) : base(rb)
			{
				this.tableRight = (NewSea.RightDataTable)this.Table;
			}

			/// <summary>An empty (DBNull) column reads as the type's default.</summary>
			private T Get<T>(string column)
			{
				return this.IsNull(column) ? default(T) : (T)Convert.ChangeType(this[column], typeof(T));
			}
		}

		private NewSea.RightDataTable tableRight;

		private SchemaSerializationMode schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		[DebuggerNonUserCode, Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NewSea.RightDataTable Right
		{
			get
			{
				return this.tableRight;
			}
		}

		[DebuggerNonUserCode, Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override SchemaSerializationMode SchemaSerializationMode
		{
			get
			{
				return this.schemaSerializationMode;
			}
			set
			{
				this.schemaSerializationMode = value;
			}
		}

		[DebuggerNonUserCode, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataTableCollection Tables
		{
			get
			{
				return base.Tables;
			}
		}

		[DebuggerNonUserCode, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataRelationCollection Relations
		{
			get
			{
				return base.Relations;
			}
		}

		[DebuggerNonUserCode]
		public NewSea()
		{
			this.BeginInit();
			this.InitClass();
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			this.EndInit();
		}

		[DebuggerNonUserCode]
		protected NewSea(SerializationInfo info, StreamingContext context) : base(info, context, false)
		{
			if (base.IsBinarySerialized(info, context))
			{
				this.InitVars(false);
				CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler;
				this.Relations.CollectionChanged += schemaChangedHandler;
			}
			else
			{
				string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
				if (base.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
				{
					DataSet dataSet = new DataSet();
					dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
					if (dataSet.Tables["Right"] != null)
					{
						base.Tables.Add(new NewSea.RightDataTable(dataSet.Tables["Right"]));
					}
					base.DataSetName = dataSet.DataSetName;
					base.Prefix = dataSet.Prefix;
					base.Namespace = dataSet.Namespace;
					base.Locale = dataSet.Locale;
					base.CaseSensitive = dataSet.CaseSensitive;
					base.EnforceConstraints = dataSet.EnforceConstraints;
					this.Merge(dataSet, false, MissingSchemaAction.Add);
					this.InitVars();
				}
				else
				{
					this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
				}
				this.GetSerializationData(info, context);
				CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
				base.Tables.CollectionChanged += schemaChangedHandler;
				this.Relations.CollectionChanged += schemaChangedHandler;
			}
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		[DebuggerNonUserCode]
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		[DebuggerNonUserCode]
		internal void InitVars()
		{
			this.InitVars(true);
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeRight()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private void InitClass()
		{
			base.DataSetName = "NewSea";
			base.EnforceConstraints = true;
			this.tableRight = new NewSea.RightDataTable();
			base.Tables.Add(this.tableRight);
		}

		[DebuggerNonUserCode]
		internal void InitVars(bool initTable)
		{
			this.tableRight = (NewSea.RightDataTable)base.Tables["Right"];
			if (initTable && this.tableRight != null)
			{
				this.tableRight.InitVars();
			}
		}

		[DebuggerNonUserCode]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				this.InitVars();
			}
		}
	}
}
