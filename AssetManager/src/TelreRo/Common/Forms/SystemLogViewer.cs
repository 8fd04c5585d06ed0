using System;
using AssetManager.BLL;
using Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Shows the entries of the system log, newest first.
    /// </summary>
    public partial class SystemLogViewer : KryptonForm
    {
        public SystemLogViewer()
        {
            InitializeComponent();
            SystemLog log = new SystemLog();
            log.LoadAll();
            log.Sort = SystemLog.ColumnNames.CreatedDateTime + " DESC";
            dataGridViewLog.DataSource = log.DefaultView;
        }
    }
}
