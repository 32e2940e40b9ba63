/*
 * Hosts the ActiveX grid and document in a form, binds the grid to the document, gives it two
 * columns and the root two leaf nodes, and checks that a repaint raises PreDrawCell once for each
 * node and column, node by node and then column by column.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxSydeZa;
using SydeZa;
using Xunit;

namespace Tests
{
    public class AxSydeZaTests
    {
        [Fact]
        public void GridBoundToDocumentRaisesPreDrawCellForEachVisibleNodeAndColumn()
        {
            using (Form form = new Form())
            {
                AxPMDocument document = new AxPMDocument();
                AxPMGrid grid = new AxPMGrid();
                grid.Dock = DockStyle.Fill;
                form.Controls.Add(grid);
                form.Controls.Add(document);

                List<string> cells = new List<string>();
                grid.PreDrawCell += delegate (object sender, _IPMGridEvents_PreDrawCellEvent e)
                {
                    cells.Add(e.pINode.get_NamedValue("text") + "/" + e.bstrColID);
                };

                // GetOcx gives the document's underlying COM object, which the grid's PMDocument
                // property takes in place of the AxHost wrapper.
                grid.PMDocument = (PMDocument)document.GetOcx();
                PMGridColInfo gridColInfo = new PMGridColInfoClass();
                gridColInfo.Width = 100;
                foreach (string colID in new[] { "A", "B" })
                {
                    // The one PMGridColInfo serves both columns; only its ColID changes before
                    // each AddCol.
                    gridColInfo.ColID = colID;
                    grid.AddCol(gridColInfo);
                }
                foreach (string text in new[] { "x", "y" })
                {
                    PMNode leafNode = document.CreateNode(tagPMNodeType.PMNT_LEAF);
                    leafNode.set_NamedValue("text", text);
                    document.AddChild(document.GetRootNode(), leafNode);
                }

                form.Show();
                document.UpdateAllView(null);
                // Cells recorded while UpdateAllView runs are dropped, so the assertion counts
                // only the PreDrawCell calls from the forced Refresh and the messages DoEvents
                // then handles.
                cells.Clear();
                form.Refresh();
                Application.DoEvents();

                Assert.Equal(new[] { "x/A", "x/B", "y/A", "y/B" }, cells);
            }
        }
    }
}
