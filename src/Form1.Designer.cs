namespace L814
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_COMPort = new System.Windows.Forms.ComboBox();
            this.comboBoxID = new System.Windows.Forms.ComboBox();
            this.comboBoxID1 = new System.Windows.Forms.ComboBox();
            this.comboBoxID2 = new System.Windows.Forms.ComboBox();
            this.numStatus = new System.Windows.Forms.NumericUpDown();
            this.txtBit5 = new System.Windows.Forms.TextBox();
            this.txtBit6 = new System.Windows.Forms.TextBox();
            this.txtBit7 = new System.Windows.Forms.TextBox();
            this.txtBit8 = new System.Windows.Forms.TextBox();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.txtReceive = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPower = new System.Windows.Forms.Button();
            this.btnSingleControl = new System.Windows.Forms.Button();
            this.btnCoderel = new System.Windows.Forms.Button();
            this.btnManualBright = new System.Windows.Forms.Button();
            this.btnAutoBright = new System.Windows.Forms.Button();
            this.btnAutoBrightMix = new System.Windows.Forms.Button();
            this.btnAutoBrightCtrl = new System.Windows.Forms.Button();
            this.btnManualBrightCtrl = new System.Windows.Forms.Button();
            this.btnDelaytime = new System.Windows.Forms.Button();
            this.btnFade = new System.Windows.Forms.Button();
            this.btnSetInterval = new System.Windows.Forms.Button();
            this.btnSetScene = new System.Windows.Forms.Button();
            this.btnSetSceneScene = new System.Windows.Forms.Button();
            this.btnMultiControl = new System.Windows.Forms.Button();
            this.btnMultiControl1 = new System.Windows.Forms.Button();
            this.btnMultiControl2 = new System.Windows.Forms.Button();
            this.btnMemorySet = new System.Windows.Forms.Button();
            this.btnLoadset = new System.Windows.Forms.Button();
            this.btnSetRestoration = new System.Windows.Forms.Button();
            this.btnSetRestoration1 = new System.Windows.Forms.Button();
            this.btnSetRestoration2 = new System.Windows.Forms.Button();
            this.btnSetDIControl = new System.Windows.Forms.Button();
            this.btnPostStop = new System.Windows.Forms.Button();
            this.btnSetID = new System.Windows.Forms.Button();
            this.btnReadID = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStatus)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmb_COMPort);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxID);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxID1);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxID2);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.numStatus);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.txtBit5);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.txtBit6);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.txtBit7);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.txtBit8);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.txtCommand);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.txtData);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.txtReceive);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(760, 90);
            this.flowLayoutPanel1.SetFlowBreak(this.comboBoxID2, true);
            this.flowLayoutPanel1.SetFlowBreak(this.txtCommand, true);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "Com port";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "ID";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "新 ID";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "狀態";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "bit5";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "bit6";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "bit7";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "bit8";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "指令 (bit4)";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "下發";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "回傳";
            // 
            // cmb_COMPort
            // 
            this.cmb_COMPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_COMPort.Name = "cmb_COMPort";
            this.cmb_COMPort.Size = new System.Drawing.Size(140, 20);
            this.cmb_COMPort.SelectionChangeCommitted += new System.EventHandler(this.cmb_COMPort_SelectionChangeCommitted);
            // 
            // comboBoxID
            // 
            this.comboBoxID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxID.Name = "comboBoxID";
            this.comboBoxID.Size = new System.Drawing.Size(50, 20);
            this.comboBoxID.SelectedIndexChanged += new System.EventHandler(this.comboBoxID_SelectedIndexChanged);
            // 
            // comboBoxID1
            // 
            this.comboBoxID1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxID1.Name = "comboBoxID1";
            this.comboBoxID1.Size = new System.Drawing.Size(40, 20);
            this.comboBoxID1.SelectedIndexChanged += new System.EventHandler(this.comboBoxID1_SelectedIndexChanged);
            // 
            // comboBoxID2
            // 
            this.comboBoxID2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxID2.Name = "comboBoxID2";
            this.comboBoxID2.Size = new System.Drawing.Size(40, 20);
            this.comboBoxID2.SelectedIndexChanged += new System.EventHandler(this.comboBoxID2_SelectedIndexChanged);
            // 
            // numStatus
            // 
            this.numStatus.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numStatus.Name = "numStatus";
            this.numStatus.Size = new System.Drawing.Size(40, 22);
            // 
            // txtBit5
            // 
            this.txtBit5.Name = "txtBit5";
            this.txtBit5.Size = new System.Drawing.Size(40, 22);
            this.txtBit5.Text = "00";
            // 
            // txtBit6
            // 
            this.txtBit6.Name = "txtBit6";
            this.txtBit6.Size = new System.Drawing.Size(40, 22);
            this.txtBit6.Text = "00";
            // 
            // txtBit7
            // 
            this.txtBit7.Name = "txtBit7";
            this.txtBit7.Size = new System.Drawing.Size(40, 22);
            this.txtBit7.Text = "00";
            // 
            // txtBit8
            // 
            this.txtBit8.Name = "txtBit8";
            this.txtBit8.Size = new System.Drawing.Size(40, 22);
            this.txtBit8.Text = "00";
            // 
            // txtCommand
            // 
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(40, 22);
            // 
            // txtData
            // 
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(240, 22);
            // 
            // txtReceive
            // 
            this.txtReceive.Name = "txtReceive";
            this.txtReceive.ReadOnly = true;
            this.txtReceive.Size = new System.Drawing.Size(240, 22);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnPower);
            this.flowLayoutPanel2.Controls.Add(this.btnSingleControl);
            this.flowLayoutPanel2.Controls.Add(this.btnCoderel);
            this.flowLayoutPanel2.Controls.Add(this.btnManualBright);
            this.flowLayoutPanel2.Controls.Add(this.btnAutoBright);
            this.flowLayoutPanel2.Controls.Add(this.btnAutoBrightMix);
            this.flowLayoutPanel2.Controls.Add(this.btnAutoBrightCtrl);
            this.flowLayoutPanel2.Controls.Add(this.btnManualBrightCtrl);
            this.flowLayoutPanel2.Controls.Add(this.btnDelaytime);
            this.flowLayoutPanel2.Controls.Add(this.btnFade);
            this.flowLayoutPanel2.Controls.Add(this.btnSetInterval);
            this.flowLayoutPanel2.Controls.Add(this.btnSetScene);
            this.flowLayoutPanel2.Controls.Add(this.btnSetSceneScene);
            this.flowLayoutPanel2.Controls.Add(this.btnMultiControl);
            this.flowLayoutPanel2.Controls.Add(this.btnMultiControl1);
            this.flowLayoutPanel2.Controls.Add(this.btnMultiControl2);
            this.flowLayoutPanel2.Controls.Add(this.btnMemorySet);
            this.flowLayoutPanel2.Controls.Add(this.btnLoadset);
            this.flowLayoutPanel2.Controls.Add(this.btnSetRestoration);
            this.flowLayoutPanel2.Controls.Add(this.btnSetRestoration1);
            this.flowLayoutPanel2.Controls.Add(this.btnSetRestoration2);
            this.flowLayoutPanel2.Controls.Add(this.btnSetDIControl);
            this.flowLayoutPanel2.Controls.Add(this.btnPostStop);
            this.flowLayoutPanel2.Controls.Add(this.btnSetID);
            this.flowLayoutPanel2.Controls.Add(this.btnReadID);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // btnPower
            // 
            this.btnPower.AutoSize = true;
            this.btnPower.Name = "btnPower";
            this.btnPower.Text = "Power";
            this.btnPower.Click += new System.EventHandler(this.btnPower_Click);
            // 
            // btnSingleControl
            // 
            this.btnSingleControl.AutoSize = true;
            this.btnSingleControl.Name = "btnSingleControl";
            this.btnSingleControl.Text = "singleControl";
            this.btnSingleControl.Click += new System.EventHandler(this.btnSingleControl_Click);
            // 
            // btnCoderel
            // 
            this.btnCoderel.AutoSize = true;
            this.btnCoderel.Name = "btnCoderel";
            this.btnCoderel.Text = "Coderel";
            this.btnCoderel.Click += new System.EventHandler(this.btnCoderel_Click);
            // 
            // btnManualBright
            // 
            this.btnManualBright.AutoSize = true;
            this.btnManualBright.Name = "btnManualBright";
            this.btnManualBright.Text = "ManualBright";
            this.btnManualBright.Click += new System.EventHandler(this.btnManualBright_Click);
            // 
            // btnAutoBright
            // 
            this.btnAutoBright.AutoSize = true;
            this.btnAutoBright.Name = "btnAutoBright";
            this.btnAutoBright.Text = "AutoBright";
            this.btnAutoBright.Click += new System.EventHandler(this.btnAutoBright_Click);
            // 
            // btnAutoBrightMix
            // 
            this.btnAutoBrightMix.AutoSize = true;
            this.btnAutoBrightMix.Name = "btnAutoBrightMix";
            this.btnAutoBrightMix.Text = "AutoBrightMix";
            this.btnAutoBrightMix.Click += new System.EventHandler(this.btnAutoBrightMix_Click);
            // 
            // btnAutoBrightCtrl
            // 
            this.btnAutoBrightCtrl.AutoSize = true;
            this.btnAutoBrightCtrl.Name = "btnAutoBrightCtrl";
            this.btnAutoBrightCtrl.Text = "AutoBrightCtrl";
            this.btnAutoBrightCtrl.Click += new System.EventHandler(this.btnAutoBrightCtrl_Click);
            // 
            // btnManualBrightCtrl
            // 
            this.btnManualBrightCtrl.AutoSize = true;
            this.btnManualBrightCtrl.Name = "btnManualBrightCtrl";
            this.btnManualBrightCtrl.Text = "ManualBrightCtrl";
            this.btnManualBrightCtrl.Click += new System.EventHandler(this.btnManualBrightCtrl_Click);
            // 
            // btnDelaytime
            // 
            this.btnDelaytime.AutoSize = true;
            this.btnDelaytime.Name = "btnDelaytime";
            this.btnDelaytime.Text = "Delaytime";
            this.btnDelaytime.Click += new System.EventHandler(this.btnDelaytime_Click);
            // 
            // btnFade
            // 
            this.btnFade.AutoSize = true;
            this.btnFade.Name = "btnFade";
            this.btnFade.Text = "Fade";
            this.btnFade.Click += new System.EventHandler(this.btnFade_Click);
            // 
            // btnSetInterval
            // 
            this.btnSetInterval.AutoSize = true;
            this.btnSetInterval.Name = "btnSetInterval";
            this.btnSetInterval.Text = "setInterval";
            this.btnSetInterval.Click += new System.EventHandler(this.btnSetInterval_Click);
            // 
            // btnSetScene
            // 
            this.btnSetScene.AutoSize = true;
            this.btnSetScene.Name = "btnSetScene";
            this.btnSetScene.Text = "setScene";
            this.btnSetScene.Click += new System.EventHandler(this.btnSetScene_Click);
            // 
            // btnSetSceneScene
            // 
            this.btnSetSceneScene.AutoSize = true;
            this.btnSetSceneScene.Name = "btnSetSceneScene";
            this.btnSetSceneScene.Text = "setScene 01/00";
            this.btnSetSceneScene.Click += new System.EventHandler(this.btnSetSceneScene_Click);
            // 
            // btnMultiControl
            // 
            this.btnMultiControl.AutoSize = true;
            this.btnMultiControl.Name = "btnMultiControl";
            this.btnMultiControl.Text = "multiControl";
            this.btnMultiControl.Click += new System.EventHandler(this.btnMultiControl_Click);
            // 
            // btnMultiControl1
            // 
            this.btnMultiControl1.AutoSize = true;
            this.btnMultiControl1.Name = "btnMultiControl1";
            this.btnMultiControl1.Text = "multiControl1";
            this.btnMultiControl1.Click += new System.EventHandler(this.btnMultiControl1_Click);
            // 
            // btnMultiControl2
            // 
            this.btnMultiControl2.AutoSize = true;
            this.btnMultiControl2.Name = "btnMultiControl2";
            this.btnMultiControl2.Text = "multiControl2";
            this.btnMultiControl2.Click += new System.EventHandler(this.btnMultiControl2_Click);
            // 
            // btnMemorySet
            // 
            this.btnMemorySet.AutoSize = true;
            this.btnMemorySet.Name = "btnMemorySet";
            this.btnMemorySet.Text = "MemorySet";
            this.btnMemorySet.Click += new System.EventHandler(this.btnMemorySet_Click);
            // 
            // btnLoadset
            // 
            this.btnLoadset.AutoSize = true;
            this.btnLoadset.Name = "btnLoadset";
            this.btnLoadset.Text = "Loadset";
            this.btnLoadset.Click += new System.EventHandler(this.btnLoadset_Click);
            // 
            // btnSetRestoration
            // 
            this.btnSetRestoration.AutoSize = true;
            this.btnSetRestoration.Name = "btnSetRestoration";
            this.btnSetRestoration.Text = "setRestoration";
            this.btnSetRestoration.Click += new System.EventHandler(this.btnSetRestoration_Click);
            // 
            // btnSetRestoration1
            // 
            this.btnSetRestoration1.AutoSize = true;
            this.btnSetRestoration1.Name = "btnSetRestoration1";
            this.btnSetRestoration1.Text = "setRestoration1";
            this.btnSetRestoration1.Click += new System.EventHandler(this.btnSetRestoration1_Click);
            // 
            // btnSetRestoration2
            // 
            this.btnSetRestoration2.AutoSize = true;
            this.btnSetRestoration2.Name = "btnSetRestoration2";
            this.btnSetRestoration2.Text = "setRestoration2";
            this.btnSetRestoration2.Click += new System.EventHandler(this.btnSetRestoration2_Click);
            // 
            // btnSetDIControl
            // 
            this.btnSetDIControl.AutoSize = true;
            this.btnSetDIControl.Name = "btnSetDIControl";
            this.btnSetDIControl.Text = "setDIControl";
            this.btnSetDIControl.Click += new System.EventHandler(this.btnSetDIControl_Click);
            // 
            // btnPostStop
            // 
            this.btnPostStop.AutoSize = true;
            this.btnPostStop.Name = "btnPostStop";
            this.btnPostStop.Text = "PostStop";
            this.btnPostStop.Click += new System.EventHandler(this.btnPostStop_Click);
            // 
            // btnSetID
            // 
            this.btnSetID.AutoSize = true;
            this.btnSetID.Name = "btnSetID";
            this.btnSetID.Text = "Set ID";
            this.btnSetID.Click += new System.EventHandler(this.btnSetID_Click);
            // 
            // btnReadID
            // 
            this.btnReadID.AutoSize = true;
            this.btnReadID.Name = "btnReadID";
            this.btnReadID.Text = "Read ID";
            this.btnReadID.Click += new System.EventHandler(this.btnReadID_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 300);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "L814";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStatus)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmb_COMPort;
        private System.Windows.Forms.ComboBox comboBoxID;
        private System.Windows.Forms.ComboBox comboBoxID1;
        private System.Windows.Forms.ComboBox comboBoxID2;
        private System.Windows.Forms.NumericUpDown numStatus;
        private System.Windows.Forms.TextBox txtBit5;
        private System.Windows.Forms.TextBox txtBit6;
        private System.Windows.Forms.TextBox txtBit7;
        private System.Windows.Forms.TextBox txtBit8;
        private System.Windows.Forms.TextBox txtCommand;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.TextBox txtReceive;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button btnPower;
        private System.Windows.Forms.Button btnSingleControl;
        private System.Windows.Forms.Button btnCoderel;
        private System.Windows.Forms.Button btnManualBright;
        private System.Windows.Forms.Button btnAutoBright;
        private System.Windows.Forms.Button btnAutoBrightMix;
        private System.Windows.Forms.Button btnAutoBrightCtrl;
        private System.Windows.Forms.Button btnManualBrightCtrl;
        private System.Windows.Forms.Button btnDelaytime;
        private System.Windows.Forms.Button btnFade;
        private System.Windows.Forms.Button btnSetInterval;
        private System.Windows.Forms.Button btnSetScene;
        private System.Windows.Forms.Button btnSetSceneScene;
        private System.Windows.Forms.Button btnMultiControl;
        private System.Windows.Forms.Button btnMultiControl1;
        private System.Windows.Forms.Button btnMultiControl2;
        private System.Windows.Forms.Button btnMemorySet;
        private System.Windows.Forms.Button btnLoadset;
        private System.Windows.Forms.Button btnSetRestoration;
        private System.Windows.Forms.Button btnSetRestoration1;
        private System.Windows.Forms.Button btnSetRestoration2;
        private System.Windows.Forms.Button btnSetDIControl;
        private System.Windows.Forms.Button btnPostStop;
        private System.Windows.Forms.Button btnSetID;
        private System.Windows.Forms.Button btnReadID;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    }
}
