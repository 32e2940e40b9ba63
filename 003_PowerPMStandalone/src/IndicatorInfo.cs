/*
 * Links indicator grid columns to indicator IDs and to the values stored in the wbsindicator
 * table. A column ID holds the indicator ID between underscores and the suffix after the last one;
 * the static helpers build and parse that form. Values are cached on the WBS node as named values
 * under the column ID. The first read loads both values of that indicator, and writing a share
 * weight updates the table before the node. Units come from one query on first use and are kept
 * for the life of the instance.
 */
using System;
using System.Collections.Generic;
using PowerPMStandalone;
using SydeZa;

namespace PowerPMShared
{
    /// <summary>
    /// WBS 指标（indicator 表）。表格中每个指标有两列，列 ID 为 INDICATOR_指标ID_后缀：后缀“指标值”为指标值，
    /// “分摊权重”为分摊权重。值以列 ID 为名称放在 WBS 节点的命名值中，第一次读取时从 wbsindicator 表读入。
    /// </summary>
    public class IndicatorInfo
    {
        /// <summary>
        /// 列 ID 的后缀，依次对应 wbsindicator 表的 indicator_value、share_weight 列
        /// </summary>
        public static readonly string[] indicatorValueColumnSuffixes = { "指标值", "分摊权重" };

        /// <summary>
        /// 指标ID -> 单位，第一次用到时从 indicator 表读入
        /// </summary>
        private Dictionary<int, string> indicatorUnits;

        /// <summary>
        /// Example: (5, "分摊权重") gives "INDICATOR_5_分摊权重".
        /// </summary>
        public static string GetIndicatorValueColumnId(int indicatorID, string suffix)
        {
            return String.Format("INDICATOR_{0}_{1}", indicatorID, suffix);
        }

        private static int GetIndicatorIdByColId(string colID)
        {
            // Takes the second underscore-separated part, so "INDICATOR_5_分摊权重" gives 5. Callers
            // must pass indicator column IDs; a fixed column such as FIX_WBS代码 has no number
            // there, and Convert.ToInt32 throws.
            return Convert.ToInt32(colID.Split('_')[1]);
        }

        public string GetIndicatorValueColumnSuffix(string colID)
        {
            // Text after the last underscore, so "INDICATOR_5_分摊权重" gives "分摊权重".
            return colID.Substring(colID.LastIndexOf('_') + 1);
        }

        public string GetIndicatorUnitByColId(string colID)
        {
            // The dictionary is filled once; units added to the indicator table later are not
            // seen, and an unknown ID throws KeyNotFoundException at the lookup below.
            if (null == indicatorUnits)
            {
                indicatorUnits = new Dictionary<int, string>();
                _Connection connection = SharedUtility.ConnectToDatabase("");
                _Recordset recordset = SharedUtility.GetRecordset("select indicator_id, indicator_unit from indicator", connection);
                while (!recordset.EOF)
                {
                    indicatorUnits[(int)recordset.Fields["indicator_id"].Value] = Convert.ToString(recordset.Fields["indicator_unit"].Value);
                    recordset.MoveNext();
                }
                recordset.Close();
                connection.Close();
            }
            return indicatorUnits[GetIndicatorIdByColId(colID)];
        }

        /// <summary>
        /// WBS 节点上列 ID 所指的值；节点上还没有时，从 wbsindicator 表读入这个指标的两个值（没有行时为 0）
        /// </summary>
        public double GetPMNodeIndicatorValueByColId(PMNode wbsNode, string colID)
        {
            // A missing named value marks the indicator as not yet loaded. Both suffix values are
            // stored together, so reading the other column of the same indicator later is served
            // from the node.
            if (null == wbsNode.get_NamedValue(colID))
            {
                int indicatorID = GetIndicatorIdByColId(colID);
                _Connection connection = SharedUtility.ConnectToDatabase("");
                _Recordset recordset = SharedUtility.ExecuteCommand(connection,
                    "select indicator_value, share_weight from wbsindicator where wbs_id = ? and indicator_id = ?",
                    wbsNode.get_NamedValue("wbs_id"), indicatorID);
                // Field i of the select lines up with suffix i (indicator_value with 指标值,
                // share_weight with 分摊权重); the loop depends on that order.
                for (int i = 0; i < indicatorValueColumnSuffixes.Length; i++)
                {
                    wbsNode.set_NamedValue(GetIndicatorValueColumnId(indicatorID, indicatorValueColumnSuffixes[i]),
                        recordset.EOF ? 0.0 : Convert.ToDouble(recordset.Fields[i].Value));
                }
                recordset.Close();
                connection.Close();
            }
            // The unboxing cast needs a double in the named value; the loader above and
            // SetPMNodeShareWeightByColId both store doubles.
            return (double)wbsNode.get_NamedValue(colID);
        }

        /// <summary>
        /// 把分摊权重（只有它可以编辑）写入 wbsindicator 表（没有这个 WBS 和指标的行时先加一行）和 WBS 节点
        /// </summary>
        public void SetPMNodeShareWeightByColId(PMNode wbsNode, string colID, double shareWeight)
        {
            int indicatorID = GetIndicatorIdByColId(colID);
            object wbsID = wbsNode.get_NamedValue("wbs_id");
            _Connection connection = SharedUtility.ConnectToDatabase("");
            // The row is inserted with zeros only if it is missing, so the update that follows
            // always has a row to change. The two statements are not wrapped in a transaction.
            SharedUtility.ExecuteCommand(connection,
                "insert into wbsindicator select ?, ?, 0, 0 where not exists (select * from wbsindicator where wbs_id = ? and indicator_id = ?)",
                wbsID, indicatorID, wbsID, indicatorID);
            SharedUtility.ExecuteCommand(connection, "update wbsindicator set share_weight = ? where wbs_id = ? and indicator_id = ?",
                shareWeight, wbsID, indicatorID);
            connection.Close();
            // The node is written last; if a database call throws, the cached value on the node is
            // not changed.
            wbsNode.set_NamedValue(colID, shareWeight);
        }
    }
}
