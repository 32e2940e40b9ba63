/*
 * Keeps a grid's columns as two PMDocument trees: every column that may be shown, and the shown
 * columns in display order. CorrectColumnInfo rebuilds the available list from scratch. For the
 * WBS type this is two fixed columns plus two per indicator row in the database. It then prunes
 * shown columns that are no longer available and, if none remain, shows every available column.
 * The static helpers append a column node, clear a document and find a column by ID; FormSetColumn
 * and CorrectColumnInfo both edit the documents through them.
 */
using System;
using AxSydeZa;
using PowerPMStandalone;
using SydeZa;

namespace PowerPMShared
{
    /// <summary>
    /// 表格的列：availableColumnDocument 为可以显示的列，selectedColumnDocument 为显示的列（按显示顺序）。
    /// 两个文档的根节点下每个子节点是一列，命名值 column_id、column_name、column_width。
    /// </summary>
    public class GenericColumnInfo
    {
        public PMDocument availableColumnDocument;
        public PMDocument selectedColumnDocument;
        /// <summary>
        /// Only GCT_WBS_COLUMN adds available columns; for any other type, CorrectColumnInfo leaves
        /// both documents empty.
        /// </summary>
        private GenericColumnType columnType;

        public GenericColumnInfo(GenericColumnType columnType)
        {
            this.columnType = columnType;
            // 文档只能由宿主创建
            availableColumnDocument = (PMDocument)new AxPMDocument().GetOcx();
            selectedColumnDocument = (PMDocument)new AxPMDocument().GetOcx();
        }

        /// <summary>
        /// 按数据库中的指标重新列出可以显示的列（WBS 列：WBS代码、WBS名称，每个指标的指标值和分摊权重），
        /// 去掉显示的列中已不存在的列；没有显示的列时显示全部可以显示的列。
        /// 唯一的调用者传 true，flag 不被读取。
        /// </summary>
        public void CorrectColumnInfo(bool flag)
        {
            // Rebuilding from nothing means indicators added to or deleted from the database since
            // the last call are picked up.
            RemoveAllColumn(availableColumnDocument);
            if (GenericColumnType.GCT_WBS_COLUMN == columnType)
            {
                AddColumn(availableColumnDocument, "FIX_WBS代码", "WBS代码", 120);
                AddColumn(availableColumnDocument, "FIX_WBS名称", "WBS名称", 200);
                _Connection connection = SharedUtility.ConnectToDatabase("");
                _Recordset recordset = SharedUtility.GetRecordset("select indicator_id, indicator_name from indicator", connection);
                while (!recordset.EOF)
                {
                    // Each indicator gives one column per suffix, in suffix order. For example,
                    // indicator 3 named X gives INDICATOR_3_指标值 captioned X指标值 and
                    // INDICATOR_3_分摊权重 captioned X分摊权重, both 100 wide.
                    foreach (string suffix in IndicatorInfo.indicatorValueColumnSuffixes)
                    {
                        AddColumn(availableColumnDocument,
                            IndicatorInfo.GetIndicatorValueColumnId((int)recordset.Fields["indicator_id"].Value, suffix),
                            Convert.ToString(recordset.Fields["indicator_name"].Value) + suffix, 100);
                    }
                    recordset.MoveNext();
                }
                recordset.Close();
                connection.Close();
            }

            // The next sibling is read before the node may be removed, so the walk always
            // continues from a node still in the document.
            PMNode nextNode;
            for (PMNode pmNode = selectedColumnDocument.GetRootNode().GetFirstSubNode(); null != pmNode; pmNode = nextNode)
            {
                nextNode = pmNode.GetNextSibling();
                if (null == FindColumn(availableColumnDocument, Convert.ToString(pmNode.get_NamedValue("column_id"))))
                    selectedColumnDocument.RemoveNode(pmNode);
            }
            // On first use the shown list is empty, so every available column is shown in
            // available order with its default width.
            if (null == selectedColumnDocument.GetRootNode().GetFirstSubNode())
            {
                for (PMNode pmNode = availableColumnDocument.GetRootNode().GetFirstSubNode(); null != pmNode; pmNode = pmNode.GetNextSibling())
                {
                    AddColumn(selectedColumnDocument, Convert.ToString(pmNode.get_NamedValue("column_id")),
                        Convert.ToString(pmNode.get_NamedValue("column_name")), Convert.ToInt32(pmNode.get_NamedValue("column_width")));
                }
            }
        }

        /// <summary>
        /// 在文档的根节点下加一列（最后一个子节点）
        /// </summary>
        public static void AddColumn(PMDocument columnDocument, string columnID, string columnName, int columnWidth)
        {
            // column_id, column_name and column_width are the named values every reader of these
            // documents looks up.
            PMNode pmNode = columnDocument.CreateNode(tagPMNodeType.PMNT_LEAF);
            pmNode.set_NamedValue("column_id", columnID);
            pmNode.set_NamedValue("column_name", columnName);
            pmNode.set_NamedValue("column_width", columnWidth);
            columnDocument.AddChild(columnDocument.GetRootNode(), pmNode);
        }

        public static void RemoveAllColumn(PMDocument columnDocument)
        {
            // The first child is fetched again on each pass until none remains, so the removal
            // order cannot skip nodes.
            while (null != columnDocument.GetRootNode().GetFirstSubNode())
                columnDocument.RemoveNode(columnDocument.GetRootNode().GetFirstSubNode());
        }

        /// <summary>
        /// 文档中列 ID 为 columnID 的列，没有时为 null
        /// </summary>
        public static PMNode FindColumn(PMDocument columnDocument, string columnID)
        {
            // Linear scan with ordinal, case-sensitive string equality; if IDs repeat, the first
            // match in sibling order is returned.
            for (PMNode pmNode = columnDocument.GetRootNode().GetFirstSubNode(); null != pmNode; pmNode = pmNode.GetNextSibling())
            {
                if (columnID == Convert.ToString(pmNode.get_NamedValue("column_id")))
                    return pmNode;
            }
            return null;
        }
    }
}
