namespace ProbeAngleOperate.ControlWrite
{
    partial class Ctrl_AngleTable
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.CtrlCMS_SetSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CtrlTSMI_SS_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.CtrlTSMI_SS_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.CtrlTT_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlCMS_SetSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // CtrlCMS_SetSelect
            // 
            this.CtrlCMS_SetSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CtrlTSMI_SS_Add,
            this.CtrlTSMI_SS_Delete});
            this.CtrlCMS_SetSelect.Name = "CtrlCMS_SetSelect";
            this.CtrlCMS_SetSelect.Size = new System.Drawing.Size(101, 48);
            // 
            // CtrlTSMI_SS_Add
            // 
            this.CtrlTSMI_SS_Add.Name = "CtrlTSMI_SS_Add";
            this.CtrlTSMI_SS_Add.Size = new System.Drawing.Size(100, 22);
            this.CtrlTSMI_SS_Add.Text = "添加";
            this.CtrlTSMI_SS_Add.Click += new System.EventHandler(this.CtrlTSMI_SS_Add_Click);
            // 
            // CtrlTSMI_SS_Delete
            // 
            this.CtrlTSMI_SS_Delete.Name = "CtrlTSMI_SS_Delete";
            this.CtrlTSMI_SS_Delete.Size = new System.Drawing.Size(100, 22);
            this.CtrlTSMI_SS_Delete.Text = "删除";
            this.CtrlTSMI_SS_Delete.Click += new System.EventHandler(this.CtrlTSMI_SS_Delete_Click);
            // 
            // Ctrl_AngleTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.CtrlCMS_SetSelect;
            this.DoubleBuffered = true;
            this.Name = "Ctrl_AngleTable";
            this.Size = new System.Drawing.Size(918, 626);
            this.Load += new System.EventHandler(this.Ctrl_AngleTable_Load);
            this.SizeChanged += new System.EventHandler(this.Ctrl_AngleTable_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Ctrl_AngleTable_Paint);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Ctrl_AngleTable_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Ctrl_AngleTable_MouseDown);
            this.MouseLeave += new System.EventHandler(this.Ctrl_AngleTable_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Ctrl_AngleTable_MouseMove);
            this.CtrlCMS_SetSelect.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip CtrlCMS_SetSelect;
        private System.Windows.Forms.ToolStripMenuItem CtrlTSMI_SS_Add;
        private System.Windows.Forms.ToolStripMenuItem CtrlTSMI_SS_Delete;
        private System.Windows.Forms.ToolTip CtrlTT_ToolTip;
    }
}
