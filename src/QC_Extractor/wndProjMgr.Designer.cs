namespace QC_Extractor
{
    partial class wndProjMgr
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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.treeProj = new System.Windows.Forms.TreeView();
            this.treeGrp = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(128, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Apply";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(209, 280);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // treeProj
            // 
            this.treeProj.CheckBoxes = true;
            this.treeProj.Location = new System.Drawing.Point(0, 0);
            this.treeProj.Name = "treeProj";
            this.treeProj.Size = new System.Drawing.Size(203, 274);
            this.treeProj.TabIndex = 4;
            this.treeProj.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeProj_AfterCheck);
            // 
            // treeGrp
            // 
            this.treeGrp.CheckBoxes = true;
            this.treeGrp.Location = new System.Drawing.Point(209, 0);
            this.treeGrp.Name = "treeGrp";
            this.treeGrp.Size = new System.Drawing.Size(203, 274);
            this.treeGrp.TabIndex = 5;
            this.treeGrp.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeGrp_AfterCheck);
            this.treeGrp.DoubleClick += new System.EventHandler(this.treeGrp_DoubleClick);
            // 
            // wndProjMgr
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(412, 310);
            this.Controls.Add(this.treeGrp);
            this.Controls.Add(this.treeProj);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "wndProjMgr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "wndProjMgr";
            this.Load += new System.EventHandler(this.wndProjMgr_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TreeView treeProj;
        private System.Windows.Forms.TreeView treeGrp;
    }
}
