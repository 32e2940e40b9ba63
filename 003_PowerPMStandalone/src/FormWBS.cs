/*
 * Shows the WBS levels of the main window's project document in a grid of its own, and hides task
 * leaf nodes while the form is open. The constructor sets things up in a fixed order: it stores
 * the parent, binds the grid to the parent's document, builds columns from the shared column
 * settings, hides leaves, and then selects the first top-level node. Toolbar buttons pass the
 * parent's document to SharedUtility helpers that add, delete or move WBS entries. Grid draw and
 * edit events fill, format and edit cells by column ID. Closing the form undoes the leaf hiding.
 */
using System;
using System.Windows.Forms;
using AxSydeZa;
using SydeZa;
using PowerPMShared;
using InterProjectShared;

namespace PowerPMStandalone
{
	public partial class FormWBS : Form
	{
		/// <summary>
		/// These Win32 DrawText flags are OR'd into the grid's TextDrawFormat for indicator cells
		/// in PreDrawCell and masked out again in PostDrawCell after each cell is drawn.
		/// </summary>
		private const uint DT_RIGHT = 0x2;
		private const uint DT_SINGLELINE = 0x20;

		/// <summary>
		/// Every use casts this field to FormMain, so passing any other form type throws
		/// InvalidCastException at the first cast.
		/// </summary>
		private Form extraPropertyParentForm;
		private GenericColumnInfo wbsColumnInfo;
		private IndicatorInfo indicatorInfo;

		public FormWBS(Form parentForm)
		{
			InitializeComponent();
			// This must run first, because every later step casts extraPropertyParentForm;
			// ActivePMDocument selects through the grid, so the grid must be linked before it
			// runs.
			InitializeExtraProperty(parentForm);
			LinkPMViewAndPMDocument();
			InsertPMGridColumn();
			SetAllTaskNodeHidden(true);
			ActivePMDocument();
		}

		private void ActivePMDocument()
		{
			AxPMDocument axPMDocument = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;
			// The selection is cleared before the first child of the root is selected, so only
			// that one node stays selected.
			axPMDocument.SelectSet.RemoveAllNode();
			axPMGridInFormWBS.SelectNode(axPMDocument.GetRootNode().GetFirstSubNode());
			axPMDocument.Active();
		}

		/// <summary>
		/// True turns the chart filter off and hides leaf nodes; false turns the filter on and
		/// shows them again.
		/// </summary>
		private void SetAllTaskNodeHidden(bool isHidden)
		{
			((FormMain)extraPropertyParentForm).axPMTSLChartInFormMain.IsFilterOn = !isHidden;
			((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.IsHideLeafNode(isHidden ? 1 : 0);
		}

		private void InitializeExtraProperty(Form parentForm)
		{
			extraPropertyParentForm = parentForm;
			indicatorInfo = SharedUtility.indicatorInfo;
		}

		private void LinkPMViewAndPMDocument()
		{
			// The grid is bound to the document object held by the main form's control, which is
			// the same object that the toolbar actions change.
			axPMGridInFormWBS.PMDocument = (PMDocument)((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.GetOcx();
			axPMGridInFormWBS.ShowRowIcon = false;//在wbs界面中，是不显示清单项目前图标的
			axPMGridInFormWBS.CanDoubleClickChangeExpandStatus = false;//禁止通过双击单元格展开或关闭节点
		}

		private void InsertPMGridColumn()
		{
			wbsColumnInfo = SharedUtility.wbsColumnInfo;
			wbsColumnInfo.CorrectColumnInfo(true);
			// One column-info object is reused; every field is reassigned on each pass. Each child
			// of the column document's root becomes one column, in sibling order.
			PMGridColInfo pmGridColInfo = new PMGridColInfoClass();
			for (PMNode pmNode = wbsColumnInfo.selectedColumnDocument.GetRootNode().GetFirstSubNode();
				null != pmNode; pmNode = pmNode.GetNextSibling())
			{
				pmGridColInfo.CanResize = true;
				pmGridColInfo.CanSort = false;
				pmGridColInfo.Caption = Convert.ToString(pmNode.get_NamedValue("column_name"));
				pmGridColInfo.ColID = Convert.ToString(pmNode.get_NamedValue("column_id"));
				pmGridColInfo.Span = false;
				pmGridColInfo.Width = Convert.ToInt32(pmNode.get_NamedValue("column_width"));
				axPMGridInFormWBS.AddCol(pmGridColInfo);
			}
		}

		private void toolStripButtonAddWBS_Click(object sender, EventArgs e)
		{
			AxPMDocument axPMDocument = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;
			// Only the first selected node is used; if nothing is selected, the click does
			// nothing.
			PMNode pmNode = axPMDocument.SelectSet.GetNodeAt(0);
			if (null == pmNode)
				return;
			SharedUtility.AddWBS((PMDocument)axPMDocument.GetOcx(), pmNode);
		}

		private void toolStripButtonDeleteWBS_Click(object sender, EventArgs e)
		{
			AxPMDocument axPMDocument = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;
			SharedUtility.DeleteWBS((PMDocument)axPMDocument.GetOcx(), this);
			if (((FormMain)extraPropertyParentForm).childrenUnderOneRoof)
			{
				((FormMain)extraPropertyParentForm).ReOpenCurrentProjectList();
				// Leaf hiding is applied again after the project list is reopened.
				SetAllTaskNodeHidden(true);
			}
		}

		private void FormWBS_FormClosing(object sender, FormClosingEventArgs e)
		{
			SetAllTaskNodeHidden(false);
		}

		private void axPMGridInFormWBS_PreDrawCell(object sender, _IPMGridEvents_PreDrawCellEvent e)
		{
			switch (e.bstrColID)
			{
				case "FIX_WBS代码":
					e.bstrText = (string)e.pINode.get_NamedValue("wbs_short_name");
					return;
				case "FIX_WBS名称":
					e.bstrText = (string)e.pINode.get_NamedValue("wbs_name");
					return;
			}
			if (0 == e.bstrColID.IndexOf("INDICATOR_"))
			{
				// ANDing with 0xFFFFFFFF leaves the value unchanged; ORing in the flags
				// right-aligns the value on one line.
				axPMGridInFormWBS.TextDrawFormat =
					axPMGridInFormWBS.TextDrawFormat & 0xFFFFFFFF | DT_SINGLELINE | DT_RIGHT;
				string strIndicatorValueColumnSuffix = indicatorInfo.GetIndicatorValueColumnSuffix(e.bstrColID);
				if (!strIndicatorValueColumnSuffix.Equals("分摊权重"))
					axPMGridInFormWBS.set_LevelTextColor(e.pINode.GetLevel() - 1, 0x666666);
				string strIndicatorUnit = indicatorInfo.GetIndicatorUnitByColId(e.bstrColID);
				// A "#" in the unit marks where the number goes, and it is removed before display.
				// For 1234.5: unit "m" (IndexOf is -1) gives "1,234.50m"; unit "$#" (IndexOf is 1)
				// gives "$1,234.50". Weight columns give "1234.50", with no separator or unit.
				e.bstrText = string.Format(
					strIndicatorValueColumnSuffix.Equals("分摊权重") ? "{0:0.00}" :
					(strIndicatorUnit.IndexOf("#") <= 0 ? "{0:#,0.00}{1}" : "{1}{0:#,0.00}"),
					indicatorInfo.GetPMNodeIndicatorValueByColId(e.pINode, e.bstrColID),
					strIndicatorUnit.Replace("#", ""));
			}
		}

		private void axPMGridInFormWBS_PreEditCell(object sender, _IPMGridEvents_PreEditCellEvent e)
		{
			// These shared fields are set on every edit request, including requests for columns
			// that open no editor.
			SharedUtility.currentPMDocument = (PMDocument)((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.GetOcx();
			SharedUtility.currentFormMain = (FormMain)extraPropertyParentForm;
			switch (e.bstrColID)
			{
				case "FIX_WBS代码":
					SharedUtility.UseTextBoxToEditPMGridCell(axPMGridInFormWBS,
						(string)e.pINode.get_NamedValue("wbs_short_name"),
						e, SharedUtility.axPMGridInFormWBS_LeaveEditControl, SharedUtility.axPMGridInFormWBS_KeyPressInEditControl);
					return;
				case "FIX_WBS名称":
					SharedUtility.UseTextBoxToEditPMGridCell(axPMGridInFormWBS,
						(string)e.pINode.get_NamedValue("wbs_name"),
						e, SharedUtility.axPMGridInFormWBS_LeaveEditControl, SharedUtility.axPMGridInFormWBS_KeyPressInEditControl);
					return;
			}
			if (0 == e.bstrColID.IndexOf("INDICATOR_"))
			{
				string strIndicatorValueColumnSuffix = indicatorInfo.GetIndicatorValueColumnSuffix(e.bstrColID);
				string strIndicatorUnit = indicatorInfo.GetIndicatorUnitByColId(e.bstrColID);
				// Only weight indicator columns open an editor, and its text has no thousands
				// separator (0.5 shows as "0.50"). Other indicator columns get no editor.
				if (strIndicatorValueColumnSuffix.Equals("分摊权重"))
					SharedUtility.UseTextBoxToEditPMGridCell(axPMGridInFormWBS, string.Format(
						strIndicatorValueColumnSuffix.Equals("分摊权重") ? "{0:0.00}" :
						(strIndicatorUnit.IndexOf("#") <= 0 ? "{0:0.00}{1}" : "{1}{0:0.00}"),
						indicatorInfo.GetPMNodeIndicatorValueByColId(e.pINode, e.bstrColID),
						strIndicatorUnit.Replace("#", "")),
						e, SharedUtility.axPMGridInFormWBS_LeaveEditControl, SharedUtility.axPMGridInFormWBS_KeyPressInEditControl);
			}
		}

		private void axPMGridInFormWBS_PostDrawCell(object sender, _IPMGridEvents_PostDrawCellEvent e)
		{
			switch (e.bstrColID)
			{
				case "FIX_WBS代码":
					IntPtr hBitmap = SharedUtility.GetPMGridNodeIcon(e.pINode);
					// The icon is indented 5 units per level (level 3 gives x = 15), and its
					// bitmap handle is released right after drawing.
					SharedUtility.DrawPMGridCellIcon(e.pIPMDS, hBitmap, 5 * e.pINode.GetLevel(), 0);
					SharedUtility.ReleaseBitmapHandle(hBitmap);
					break;
			}

			axPMGridInFormWBS.set_LevelTextColor(e.pINode.GetLevel() - 1, 0);
			// The mask is 0xFFFFFFFF - 0x2 - 0x20 = 0xFFFFFFDD, which clears the two flags so the
			// next cell starts from the default format.
			axPMGridInFormWBS.TextDrawFormat =
				axPMGridInFormWBS.TextDrawFormat & (0xFFFFFFFF - DT_RIGHT - DT_SINGLELINE);
		}

		private void toolStripButtonMoveUp_Click(object sender, EventArgs e)
		{
			PMDocument curPMDocument = (PMDocument)((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.GetOcx();
			SharedUtility.MoveWBS(curPMDocument, MoveDirection.MD_UP);
		}

		private void toolStripButtonMoveDown_Click(object sender, EventArgs e)
		{
			PMDocument curPMDocument = (PMDocument)((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.GetOcx();
			SharedUtility.MoveWBS(curPMDocument, MoveDirection.MD_DOWN);
		}

		private void toolStripVerticalInFormWBS_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			axPMGridInFormWBS.Focus();//Trick, prevent PowerPMGrid from editing
		}

		private void toolStripButtonSetColumn_Click(object sender, EventArgs e)
		{
			// The dialog gets the same wbsColumnInfo object and the grid's underlying control, and
			// it is disposed once the modal dialog closes.
			using (FormSetColumn formSetColumn = new FormSetColumn(wbsColumnInfo, (PMGrid)axPMGridInFormWBS.GetOcx()))
				formSetColumn.ShowDialog();
		}

		#region Form动态大小和移动
		//Begin
		private void FormWBS_MouseDown(object sender, MouseEventArgs e)
		{
			// The designer sets FormBorderStyle to None, and all three mouse handlers pass the
			// form and the event to CustomizedFormSizeDrag.
			CustomizedFormSizeDrag.Form_MouseDown(this, e);
		}

		private void FormWBS_MouseLeave(object sender, EventArgs e)
		{
			CustomizedFormSizeDrag.Form_MouseLeave(this);
		}

		private void FormWBS_MouseMove(object sender, MouseEventArgs e)
		{
			CustomizedFormSizeDrag.Form_MouseMove(this, e);
		}
		//End
		#endregion Form动态大小和移动
	}
}
