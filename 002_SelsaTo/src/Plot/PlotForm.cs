using System;
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using Xilium.CefGlue.WindowsForms;

namespace SelsaTo.Plot
{
    /// <summary>
    /// Shows the simulation's web plot, the page that the plot output serves on its port, in an
    /// embedded browser. The form is made to sit inside a window tab.
    /// </summary>
    public class PlotForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private CefWebBrowser m_browser;
        private int m_port;
        private int m_webPlotPort;
        private Document m_document;

        /// <summary>
        /// port is the simulation controller's port, webPlotPort the plot output's; 0 when the
        /// simulation has no plot output, and the browser then shows nothing.
        /// </summary>
        public PlotForm(int port, int webPlotPort, Document document)
        {
            m_port = port;
            m_webPlotPort = webPlotPort;
            m_document = document;
            InitializeComponent();
            TopLevel = false;
            Icon = Properties.Resources.PlotIcon;
            CreateBrowser();
        }

        /// <summary>
        /// The page of the plot output, or an empty page without one.
        /// </summary>
        private string Url
        {
            get { return m_webPlotPort == 0 ? "about:blank" : "http://localhost:" + m_webPlotPort + "/"; }
        }

        /// <summary>
        /// Loads the page again in a new browser.
        /// </summary>
        public void Reload()
        {
            CreateBrowser();
        }

        public void ShowDevTools()
        {
            m_browser.ShowDevTools();
        }

        /// <summary>
        /// Points the browser at a new simulation's ports; the page is opened anew.
        /// </summary>
        public void ChangePorts(int port, int webPlotPort)
        {
            m_port = port;
            m_webPlotPort = webPlotPort;
            CreateBrowser();
        }

        private void CreateBrowser()
        {
            SuspendLayout();
            if (m_browser != null)
            {
                Controls.Remove(m_browser);
                m_browser.Dispose();
            }
            m_browser = new CefWebBrowser();
            m_browser.Dock = DockStyle.Fill;
            m_browser.StartUrl = Url;
            Controls.Add(m_browser);
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PlotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 466);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PlotForm";
            this.Text = Properties.Resources.PlotText;
            this.ResumeLayout(false);
        }
    }
}
