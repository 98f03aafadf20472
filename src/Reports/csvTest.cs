/*
 * Builds a Stimulsoft report that prints a two-column table of instance names and parents from one
 * SQL source. InitializeComponent lays out one Letter page with a gray header band and a
 * hierarchical band bound to BuildingList. It hooks each text cell to a GetValue handler below. It
 * also hooks the source's Connecting event to set the query. The hierarchical band nests rows by
 * matching ParentID to InstanceID.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
using Stimulsoft.Base.Drawing;

namespace Reports
{
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	public class csvTest : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// These fields mirror the dictionary variables added in InitializeComponent, which gives
		/// both the same defaults, such as UserID 203.
		/// </summary>
		public int UserID;
		public string UserName;
		public int ReportID;
		public int ProviderType;
		public string ReportName;
		public string CategoryName;
		public StiPage Page1;
		public StiHeaderBand HeaderBand1;
		public StiText Text3;
		public StiText Text4;
		public StiHierarchicalBand HierarchicalBand1;
		public StiText Text1;
		public StiText Text2;
		public StiWatermark Page1_Watermark;
		public StiPrinterSettings HierarchyTest_PrinterSettings;
		public csvTest.BuildingListDataSource BuildingList;
	
		public csvTest()
		{
			this.InitializeComponent();
		}

		#region Methods
		/// <summary>
		/// Header cells return fixed captions rather than data.
		/// </summary>
		public void Text3__GetValue(object sender, StiGetValueEventArgs e)
		{
      e.Value = "Instance Name";
		}

		public void Text4__GetValue(object sender, StiGetValueEventArgs e)
		{
      e.Value = "Parent";
		}

		public void Text1__GetValue(object sender, StiGetValueEventArgs e)
		{
      // Called for each printed row, so it reads the current BuildingList row.
      e.Value = ToString(sender, BuildingList.InstanceName, true);
		}

		public void Text2__GetValue(object sender, StiGetValueEventArgs e)
		{
      e.Value = ToString(sender, BuildingList.Parent, true);
		}
		#endregion

		#region StiReport Designer generated code - do not modify
		private void InitializeComponent() 
		{
			this.BuildingList = new csvTest.BuildingListDataSource();
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "UserID", "UserID", "", typeof(int), "203", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "UserName", "UserName", "", typeof(string), "Administrator", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "ReportID", "ReportID", "", typeof(int), "191", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "ProviderType", "ProviderType", "", typeof(int), "4", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "ReportName", "ReportName", "", typeof(string), "HierarchyTest", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "CategoryName", "CategoryName", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.NeedsCompiling = false;
			this.UserID = 203;
			this.UserName = "Administrator";
			this.ReportID = 191;
			this.ProviderType = 4;
			this.ReportName = "HierarchyTest";
			this.CategoryName = "";
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new System.String[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.ReportAlias = "HierarchyTest";
			this.ReportAuthor = "Administrator";
			this.ReportChanged = System.DateTime.Parse("2015-01-15T14:46:42");
			this.ReportCreated = System.DateTime.Parse("2015-01-13T14:59:07");
			this.ReportFile = "C:\\inetpub\\wwwroot\\QuaroTia\\\\Custom\\Ixnorex\\Reports\\Facility\\HierarchyTest.m" +
    "rt";
			this.ReportGuid = "5c6faf87a9f4f973aaf9eeeb3e6c0201";
			this.ReportName = "HierarchyTest";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
			this.ReportVersion = "2014.1.1900";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Guid = "dfd62753c47a41f8bacc266bbaf8721e";
			((Stimulsoft.Report.StiBase)(this.Page1)).Name = "Page1";
			this.Page1.PageHeight = 11;
			this.Page1.PageWidth = 8.5;
			this.Page1.PaperSize = System.Drawing.Printing.PaperKind.Letter;
			((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
			((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 7.72, 0.2);
			((Stimulsoft.Report.StiBase)(this.HeaderBand1)).Name = "HeaderBand1";
			this.HeaderBand1.PrintIfEmpty = true;
			((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			((Stimulsoft.Report.Components.StiContainer)(this.HeaderBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro)));
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.9, 0.2);
			((Stimulsoft.Report.StiBase)(this.Text3)).Name = "Text3";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text3)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			this.Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(15)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			this.Text3.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text3.Font = new System.Drawing.Font("Arial", 10);
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Guid = null;
			this.Text3.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Interaction = null;
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text3.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.9, 0, 3.8, 0.2);
			((Stimulsoft.Report.StiBase)(this.Text4)).Name = "Text4";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text4)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(15)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			this.Text4.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text4.Font = new System.Drawing.Font("Arial", 10);
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Guid = null;
			this.Text4.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Interaction = null;
			this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text4.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).Interaction = null;
			this.HierarchicalBand1 = new Stimulsoft.Report.Components.StiHierarchicalBand();
			((Stimulsoft.Report.Components.StiComponent)(this.HierarchicalBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 7.72, 0.2);
			((Stimulsoft.Report.Components.StiDataBand)(this.HierarchicalBand1)).DataSourceName = "BuildingList";
			this.HierarchicalBand1.KeyDataColumn = "InstanceID";
			this.HierarchicalBand1.MasterKeyDataColumn = "ParentID";
			((Stimulsoft.Report.StiBase)(this.HierarchicalBand1)).Name = "HierarchicalBand1";
			((Stimulsoft.Report.Components.StiDataBand)(this.HierarchicalBand1)).Sort = new string[0];
			((Stimulsoft.Report.Components.StiContainer)(this.HierarchicalBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			((Stimulsoft.Report.Components.StiContainer)(this.HierarchicalBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			((Stimulsoft.Report.Components.StiDataBand)(this.HierarchicalBand1)).BusinessObjectGuid = null;
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.9, 0.2);
			((Stimulsoft.Report.StiBase)(this.Text1)).Name = "Text1";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(15)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			this.Text1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text1.Font = new System.Drawing.Font("Arial", 10);
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Guid = null;
			this.Text1.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.9, 0, 3.8, 0.2);
			((Stimulsoft.Report.StiBase)(this.Text2)).Name = "Text2";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(15)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black))), false);
			this.Text2.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
			this.Text2.Font = new System.Drawing.Font("Arial", 10);
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Guid = null;
			this.Text2.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.HierarchicalBand1)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.HierarchicalBand1)).Interaction = null;
			((Stimulsoft.Report.Components.StiDataBand)(this.HierarchicalBand1)).MasterComponent = null;
			this.Page1.ExcelSheetValue = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.39, 0.39, 0.39, 0.39);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
			this.HierarchyTest_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.HierarchyTest_PrinterSettings;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.HeaderBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.HeaderBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = this.HeaderBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.HierarchicalBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.HierarchicalBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.HierarchicalBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.HierarchicalBand1;
			this.HeaderBand1.Components.Clear();
			this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text3,
            this.Text4});
			this.HierarchicalBand1.Components.Clear();
			this.HierarchicalBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text2});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.HeaderBand1,
            this.HierarchicalBand1});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
			this.BuildingList.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("MasterName", "MasterName", "MasterName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InstanceID", "InstanceID", "InstanceID", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InstanceName", "InstanceName", "InstanceName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Parent", "Parent", "Parent", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ParentID", "ParentID", "ParentID", typeof(int))});
			this.DataSources.Add(this.BuildingList);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("HierarchyTest", "HierarchyTest", "data source=dbserver.example\\sqlexpress; database=HierarchyTest; uid=<user>; pwd=<password>", false));
			this.BuildingList.Connecting += new System.EventHandler(this.GetBuildingList_SqlCommand);
		}
		#endregion
	
		/// <summary>
		/// Runs on the source's Connecting event, so the query is set before data is fetched.
		/// </summary>
		public void GetBuildingList_SqlCommand(object sender, EventArgs e)
		{
			BuildingList.SqlCommand = "Select * from dbo.BuildingList";
		}
	
		#region Data Source
		/// <summary>
		/// Each property converts the current row's column to its declared type with
		/// StiReport.ChangeType.
		/// </summary>
		public class BuildingListDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			#region Properties
			public virtual string MasterName
			{
				get
				{
					return (string)StiReport.ChangeType(this["MasterName"], typeof(string), true);
				}
			}
			public virtual int InstanceID
			{
				get
				{
					return (int)StiReport.ChangeType(this["InstanceID"], typeof(int), true);
				}
			}
			public virtual string InstanceName
			{
				get
				{
					return (string)StiReport.ChangeType(this["InstanceName"], typeof(string), true);
				}
			}
			public virtual string Parent
			{
				get
				{
					return (string)StiReport.ChangeType(this["Parent"], typeof(string), true);
				}
			}
			public virtual int ParentID
			{
				get
				{
					return (int)StiReport.ChangeType(this["ParentID"], typeof(int), true);
				}
			}
			#endregion
		
			public BuildingListDataSource() : 
					base("HierarchyTest", "BuildingList", "BuildingList", "", true, false, 30)
			{
			}
		}
		#endregion
	}
}
