/*
 * Fills a grid control from a hidden document control built from the command-line arguments. The
 * constructor defines the columns, attaches the document to the grid, adds the leaves under the
 * root and then refreshes the views; each cell's text is worked out in the PreDrawCell handler
 * rather than stored per column.
 */
using System;
using System.Windows.Forms;
using SydeZa;

namespace AxSydeZaExample
{
    // Usage: AxSydeZaExample.exe text...
    // A grid bound to a document with one leaf node per argument; the form's PreDrawCell handler
    // gives each cell its text: column 1 the argument, column 2 its length.
    class FormExample : Form
    {
        private AxSydeZa.AxPMDocument axPMDocument;
        private AxSydeZa.AxPMGrid axPMGrid;

        public FormExample(String[] texts)
        {
            this.axPMDocument = new AxSydeZa.AxPMDocument();
            this.axPMGrid = new AxSydeZa.AxPMGrid();
            ((System.ComponentModel.ISupportInitialize)(this.axPMGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocument)).BeginInit();
            this.axPMDocument.Visible = false;
            this.axPMGrid.Dock = DockStyle.Fill;
            this.axPMGrid.PreDrawCell += new AxSydeZa._IPMGridEvents_PreDrawCellEventHandler(this.axPMGrid_PreDrawCell);
            this.Controls.Add(this.axPMGrid);
            this.Controls.Add(this.axPMDocument);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Text = "AxSydeZaExample";
            ((System.ComponentModel.ISupportInitialize)(this.axPMGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocument)).EndInit();

            // Done after both EndInit calls; the grid receives the document's underlying COM
            // object from GetOcx.
            this.axPMGrid.PMDocument = (PMDocument)this.axPMDocument.GetOcx();

            // One info object is filled and passed twice; the second AddCol sees LENGTH at width
            // 100.
            PMGridColInfo gridColInfo = new PMGridColInfoClass();
            gridColInfo.Caption = "Text";
            gridColInfo.ColID = "TEXT";
            gridColInfo.Width = 200;
            this.axPMGrid.AddCol(gridColInfo);
            gridColInfo.Caption = "Length";
            gridColInfo.ColID = "LENGTH";
            gridColInfo.Width = 100;
            this.axPMGrid.AddCol(gridColInfo);

            PMNode rootNode = this.axPMDocument.GetRootNode();
            foreach (String text in texts)
            {
                PMNode leafNode = this.axPMDocument.CreateNode(tagPMNodeType.PMNT_LEAF);
                // Stored under the name the PreDrawCell handler reads back.
                leafNode.set_NamedValue("text", text);
                this.axPMDocument.AddChild(rootNode, leafNode);
            }

            this.axPMDocument.Active();
            this.axPMDocument.SyncUIData();
            this.axPMDocument.UpdateAllView(null);
        }

        private void axPMGrid_PreDrawCell(object sender, AxSydeZa._IPMGridEvents_PreDrawCellEvent e)
        {
            String text = Convert.ToString(e.pINode.get_NamedValue("text"));
            // For argument abc the TEXT column shows abc and any other column 3; a missing value
            // converts to an empty string, shown as empty and 0.
            e.bstrText = "TEXT" == e.bstrColID ? text : text.Length.ToString();
        }

        /// <summary>
        /// ActiveX controls hosted by WinForms need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.Run(new FormExample(args));
        }
    }
}
