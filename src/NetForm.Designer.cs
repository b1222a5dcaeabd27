namespace PrintTestDemo
{
    partial class NetForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetForm));
            this.PrintToFile = new System.Windows.Forms.Button();
            this.PrinterStatus = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.EndcodeHFRFID_ReturnRFIDData = new System.Windows.Forms.Button();
            this.ReadFirst_EncodeRFID_Print_job = new System.Windows.Forms.Button();
            this.Medical_sign = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Wristband_RFID = new System.Windows.Forms.Button();
            this.Jewelry_Tag_RFID = new System.Windows.Forms.Button();
            this.Clothing_Tag_RFID = new System.Windows.Forms.Button();
            this.Fixed_Assets_RFID = new System.Windows.Forms.Button();
            this.Pass = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.NameplateLabelWithForm = new System.Windows.Forms.Button();
            this.Electronic_Product_Box_Label = new System.Windows.Forms.Button();
            this.Electronic_Product_body_label = new System.Windows.Forms.Button();
            this.Price_Tag = new System.Windows.Forms.Button();
            this.Clothing_tag = new System.Windows.Forms.Button();
            this.Fixed_Assets = new System.Windows.Forms.Button();
            this.WashLabel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Print_ResturnRFIDData = new System.Windows.Forms.Button();
            this.EncodeRFID_Read_Print_job = new System.Windows.Forms.Button();
            this.ReadRFID_Print_job = new System.Windows.Forms.Button();
            this.EncodeRFID_Print_Job = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.PrintLabels_MultiCol = new System.Windows.Forms.Button();
            this.PrintAJob = new System.Windows.Forms.Button();
            this.PrintOneLabel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.GeneralLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PrintText = new System.Windows.Forms.Button();
            this.PrintBarcode = new System.Windows.Forms.Button();
            this.PrintGraphics = new System.Windows.Forms.Button();
            this.PrintGraphics_base64 = new System.Windows.Forms.Button();
            this.EncodeUHFRFID = new System.Windows.Forms.Button();
            this.ReadUHFRFIDData = new System.Windows.Forms.Button();
            this.EncodeAndlock_UHF = new System.Windows.Forms.Button();
            this.Unlock_Encode_Lock_UHF = new System.Windows.Forms.Button();
            this.EncodeHFRFID = new System.Windows.Forms.Button();
            this.ReadHFRFIDData = new System.Windows.Forms.Button();
            this.Notice = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PrintGS1Barcode = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PrintToFile
            // 
            this.PrintToFile.BackColor = System.Drawing.Color.Transparent;
            this.PrintToFile.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintToFile, "PrintToFile");
            this.PrintToFile.Name = "PrintToFile";
            this.PrintToFile.UseVisualStyleBackColor = false;
            this.PrintToFile.Click += new System.EventHandler(this.PrintToFile_Click);
            // 
            // PrinterStatus
            // 
            this.PrinterStatus.BackColor = System.Drawing.Color.Transparent;
            this.PrinterStatus.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrinterStatus, "PrinterStatus");
            this.PrinterStatus.Name = "PrinterStatus";
            this.PrinterStatus.UseVisualStyleBackColor = false;
            this.PrinterStatus.Click += new System.EventHandler(this.PrinterStatus_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label3.Name = "label3";
            // 
            // EndcodeHFRFID_ReturnRFIDData
            // 
            this.EndcodeHFRFID_ReturnRFIDData.BackColor = System.Drawing.Color.Transparent;
            this.EndcodeHFRFID_ReturnRFIDData.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.EndcodeHFRFID_ReturnRFIDData, "EndcodeHFRFID_ReturnRFIDData");
            this.EndcodeHFRFID_ReturnRFIDData.Name = "EndcodeHFRFID_ReturnRFIDData";
            this.EndcodeHFRFID_ReturnRFIDData.UseVisualStyleBackColor = false;
            this.EndcodeHFRFID_ReturnRFIDData.Click += new System.EventHandler(this.EndcodeHFRFID_ReturnRFIDData_Click);
            // 
            // ReadFirst_EncodeRFID_Print_job
            // 
            this.ReadFirst_EncodeRFID_Print_job.BackColor = System.Drawing.Color.Transparent;
            this.ReadFirst_EncodeRFID_Print_job.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.ReadFirst_EncodeRFID_Print_job, "ReadFirst_EncodeRFID_Print_job");
            this.ReadFirst_EncodeRFID_Print_job.Name = "ReadFirst_EncodeRFID_Print_job";
            this.ReadFirst_EncodeRFID_Print_job.UseVisualStyleBackColor = false;
            this.ReadFirst_EncodeRFID_Print_job.Click += new System.EventHandler(this.ReadFirst_EncodeRFID_Print_job_Click);
            // 
            // Medical_sign
            // 
            this.Medical_sign.BackColor = System.Drawing.Color.Transparent;
            this.Medical_sign.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Medical_sign, "Medical_sign");
            this.Medical_sign.Name = "Medical_sign";
            this.Medical_sign.UseVisualStyleBackColor = false;
            this.Medical_sign.Click += new System.EventHandler(this.Medical_sign_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label8.Name = "label8";
            // 
            // Wristband_RFID
            // 
            this.Wristband_RFID.BackColor = System.Drawing.Color.Transparent;
            this.Wristband_RFID.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Wristband_RFID, "Wristband_RFID");
            this.Wristband_RFID.Name = "Wristband_RFID";
            this.Wristband_RFID.UseVisualStyleBackColor = false;
            this.Wristband_RFID.Click += new System.EventHandler(this.Wristband_RFID_Click);
            // 
            // Jewelry_Tag_RFID
            // 
            this.Jewelry_Tag_RFID.BackColor = System.Drawing.Color.Transparent;
            this.Jewelry_Tag_RFID.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Jewelry_Tag_RFID, "Jewelry_Tag_RFID");
            this.Jewelry_Tag_RFID.Name = "Jewelry_Tag_RFID";
            this.Jewelry_Tag_RFID.UseVisualStyleBackColor = false;
            this.Jewelry_Tag_RFID.Click += new System.EventHandler(this.Jewelry_Tag_RFID_Click);
            // 
            // Clothing_Tag_RFID
            // 
            this.Clothing_Tag_RFID.BackColor = System.Drawing.Color.Transparent;
            this.Clothing_Tag_RFID.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Clothing_Tag_RFID, "Clothing_Tag_RFID");
            this.Clothing_Tag_RFID.Name = "Clothing_Tag_RFID";
            this.Clothing_Tag_RFID.UseVisualStyleBackColor = false;
            this.Clothing_Tag_RFID.Click += new System.EventHandler(this.Clothing_Tag_RFID_Click);
            // 
            // Fixed_Assets_RFID
            // 
            this.Fixed_Assets_RFID.BackColor = System.Drawing.Color.Transparent;
            this.Fixed_Assets_RFID.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Fixed_Assets_RFID, "Fixed_Assets_RFID");
            this.Fixed_Assets_RFID.Name = "Fixed_Assets_RFID";
            this.Fixed_Assets_RFID.UseVisualStyleBackColor = false;
            this.Fixed_Assets_RFID.Click += new System.EventHandler(this.Fixed_Assets_RFID_Click);
            // 
            // Pass
            // 
            this.Pass.BackColor = System.Drawing.Color.Transparent;
            this.Pass.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Pass, "Pass");
            this.Pass.Name = "Pass";
            this.Pass.UseVisualStyleBackColor = false;
            this.Pass.Click += new System.EventHandler(this.Pass_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label7.Name = "label7";
            // 
            // NameplateLabelWithForm
            // 
            this.NameplateLabelWithForm.BackColor = System.Drawing.Color.Transparent;
            this.NameplateLabelWithForm.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.NameplateLabelWithForm, "NameplateLabelWithForm");
            this.NameplateLabelWithForm.Name = "NameplateLabelWithForm";
            this.NameplateLabelWithForm.UseVisualStyleBackColor = false;
            this.NameplateLabelWithForm.Click += new System.EventHandler(this.NameplateLabelWithForm_Click);
            // 
            // Electronic_Product_Box_Label
            // 
            this.Electronic_Product_Box_Label.BackColor = System.Drawing.Color.Transparent;
            this.Electronic_Product_Box_Label.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Electronic_Product_Box_Label, "Electronic_Product_Box_Label");
            this.Electronic_Product_Box_Label.Name = "Electronic_Product_Box_Label";
            this.Electronic_Product_Box_Label.UseVisualStyleBackColor = false;
            this.Electronic_Product_Box_Label.Click += new System.EventHandler(this.Electronic_Product_Box_Label_Click);
            // 
            // Electronic_Product_body_label
            // 
            this.Electronic_Product_body_label.BackColor = System.Drawing.Color.Transparent;
            this.Electronic_Product_body_label.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Electronic_Product_body_label, "Electronic_Product_body_label");
            this.Electronic_Product_body_label.Name = "Electronic_Product_body_label";
            this.Electronic_Product_body_label.UseVisualStyleBackColor = false;
            this.Electronic_Product_body_label.Click += new System.EventHandler(this.Electronic_Product_body_label_Click);
            // 
            // Price_Tag
            // 
            this.Price_Tag.BackColor = System.Drawing.Color.Transparent;
            this.Price_Tag.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Price_Tag, "Price_Tag");
            this.Price_Tag.Name = "Price_Tag";
            this.Price_Tag.UseVisualStyleBackColor = false;
            this.Price_Tag.Click += new System.EventHandler(this.Price_Tag_Click);
            // 
            // Clothing_tag
            // 
            this.Clothing_tag.BackColor = System.Drawing.Color.Transparent;
            this.Clothing_tag.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Clothing_tag, "Clothing_tag");
            this.Clothing_tag.Name = "Clothing_tag";
            this.Clothing_tag.UseVisualStyleBackColor = false;
            this.Clothing_tag.Click += new System.EventHandler(this.Clothing_tag_Click);
            // 
            // Fixed_Assets
            // 
            this.Fixed_Assets.BackColor = System.Drawing.Color.Transparent;
            this.Fixed_Assets.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Fixed_Assets, "Fixed_Assets");
            this.Fixed_Assets.Name = "Fixed_Assets";
            this.Fixed_Assets.UseVisualStyleBackColor = false;
            this.Fixed_Assets.Click += new System.EventHandler(this.Fixed_Assets_Click);
            // 
            // WashLabel
            // 
            this.WashLabel.BackColor = System.Drawing.Color.Transparent;
            this.WashLabel.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.WashLabel, "WashLabel");
            this.WashLabel.Name = "WashLabel";
            this.WashLabel.UseVisualStyleBackColor = false;
            this.WashLabel.Click += new System.EventHandler(this.WashLabel_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label6.Name = "label6";
            // 
            // Print_ResturnRFIDData
            // 
            this.Print_ResturnRFIDData.BackColor = System.Drawing.Color.Transparent;
            this.Print_ResturnRFIDData.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Print_ResturnRFIDData, "Print_ResturnRFIDData");
            this.Print_ResturnRFIDData.Name = "Print_ResturnRFIDData";
            this.Print_ResturnRFIDData.UseVisualStyleBackColor = false;
            this.Print_ResturnRFIDData.Click += new System.EventHandler(this.Print_ResturnRFIDData_Click);
            // 
            // EncodeRFID_Read_Print_job
            // 
            this.EncodeRFID_Read_Print_job.BackColor = System.Drawing.Color.Transparent;
            this.EncodeRFID_Read_Print_job.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.EncodeRFID_Read_Print_job, "EncodeRFID_Read_Print_job");
            this.EncodeRFID_Read_Print_job.Name = "EncodeRFID_Read_Print_job";
            this.EncodeRFID_Read_Print_job.UseVisualStyleBackColor = false;
            this.EncodeRFID_Read_Print_job.Click += new System.EventHandler(this.EncodeRFID_Read_Print_job_Click);
            // 
            // ReadRFID_Print_job
            // 
            this.ReadRFID_Print_job.BackColor = System.Drawing.Color.Transparent;
            this.ReadRFID_Print_job.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.ReadRFID_Print_job, "ReadRFID_Print_job");
            this.ReadRFID_Print_job.Name = "ReadRFID_Print_job";
            this.ReadRFID_Print_job.UseVisualStyleBackColor = false;
            this.ReadRFID_Print_job.Click += new System.EventHandler(this.ReadRFID_Print_job_Click);
            // 
            // EncodeRFID_Print_Job
            // 
            this.EncodeRFID_Print_Job.BackColor = System.Drawing.Color.Transparent;
            this.EncodeRFID_Print_Job.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.EncodeRFID_Print_Job, "EncodeRFID_Print_Job");
            this.EncodeRFID_Print_Job.Name = "EncodeRFID_Print_Job";
            this.EncodeRFID_Print_Job.UseVisualStyleBackColor = false;
            this.EncodeRFID_Print_Job.Click += new System.EventHandler(this.EncodeRFID_Print_Job_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label5.Name = "label5";
            // 
            // PrintLabels_MultiCol
            // 
            this.PrintLabels_MultiCol.BackColor = System.Drawing.Color.Transparent;
            this.PrintLabels_MultiCol.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintLabels_MultiCol, "PrintLabels_MultiCol");
            this.PrintLabels_MultiCol.Name = "PrintLabels_MultiCol";
            this.PrintLabels_MultiCol.UseVisualStyleBackColor = false;
            this.PrintLabels_MultiCol.Click += new System.EventHandler(this.PrintLabels_MultiCol_Click);
            // 
            // PrintAJob
            // 
            this.PrintAJob.BackColor = System.Drawing.Color.Transparent;
            this.PrintAJob.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintAJob, "PrintAJob");
            this.PrintAJob.Name = "PrintAJob";
            this.PrintAJob.UseVisualStyleBackColor = false;
            this.PrintAJob.Click += new System.EventHandler(this.PrintAJob_Click);
            // 
            // PrintOneLabel
            // 
            this.PrintOneLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrintOneLabel.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintOneLabel, "PrintOneLabel");
            this.PrintOneLabel.Name = "PrintOneLabel";
            this.PrintOneLabel.UseVisualStyleBackColor = false;
            this.PrintOneLabel.Click += new System.EventHandler(this.PrintOneLabel_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label4.Name = "label4";
            // 
            // GeneralLabel
            // 
            resources.ApplyResources(this.GeneralLabel, "GeneralLabel");
            this.GeneralLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.GeneralLabel.Name = "GeneralLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.label2.Name = "label2";
            // 
            // PrintText
            // 
            this.PrintText.BackColor = System.Drawing.Color.Transparent;
            this.PrintText.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintText, "PrintText");
            this.PrintText.Name = "PrintText";
            this.PrintText.UseVisualStyleBackColor = false;
            this.PrintText.Click += new System.EventHandler(this.button1_Click);
            // 
            // PrintBarcode
            // 
            this.PrintBarcode.BackColor = System.Drawing.Color.Transparent;
            this.PrintBarcode.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintBarcode, "PrintBarcode");
            this.PrintBarcode.Name = "PrintBarcode";
            this.PrintBarcode.UseVisualStyleBackColor = false;
            this.PrintBarcode.Click += new System.EventHandler(this.PrintBarcode_Click);
            // 
            // PrintGraphics
            // 
            this.PrintGraphics.BackColor = System.Drawing.Color.Transparent;
            this.PrintGraphics.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintGraphics, "PrintGraphics");
            this.PrintGraphics.Name = "PrintGraphics";
            this.PrintGraphics.UseVisualStyleBackColor = false;
            this.PrintGraphics.Click += new System.EventHandler(this.PrintGraphics_Click);
            // 
            // PrintGraphics_base64
            // 
            this.PrintGraphics_base64.BackColor = System.Drawing.Color.Transparent;
            this.PrintGraphics_base64.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintGraphics_base64, "PrintGraphics_base64");
            this.PrintGraphics_base64.Name = "PrintGraphics_base64";
            this.PrintGraphics_base64.UseVisualStyleBackColor = false;
            this.PrintGraphics_base64.Click += new System.EventHandler(this.PrintGraphics_base64_Click);
            // 
            // EncodeUHFRFID
            // 
            this.EncodeUHFRFID.BackColor = System.Drawing.Color.Transparent;
            this.EncodeUHFRFID.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.EncodeUHFRFID, "EncodeUHFRFID");
            this.EncodeUHFRFID.Name = "EncodeUHFRFID";
            this.EncodeUHFRFID.UseVisualStyleBackColor = false;
            this.EncodeUHFRFID.Click += new System.EventHandler(this.EncodeUHFRFID_Click);
            // 
            // ReadUHFRFIDData
            // 
            this.ReadUHFRFIDData.BackColor = System.Drawing.Color.Transparent;
            this.ReadUHFRFIDData.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.ReadUHFRFIDData, "ReadUHFRFIDData");
            this.ReadUHFRFIDData.Name = "ReadUHFRFIDData";
            this.ReadUHFRFIDData.UseVisualStyleBackColor = false;
            this.ReadUHFRFIDData.Click += new System.EventHandler(this.ReadUHFRFIDData_Click);
            // 
            // EncodeAndlock_UHF
            // 
            this.EncodeAndlock_UHF.BackColor = System.Drawing.Color.Transparent;
            this.EncodeAndlock_UHF.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.EncodeAndlock_UHF, "EncodeAndlock_UHF");
            this.EncodeAndlock_UHF.Name = "EncodeAndlock_UHF";
            this.EncodeAndlock_UHF.UseVisualStyleBackColor = false;
            this.EncodeAndlock_UHF.Click += new System.EventHandler(this.EncodeAndlock_UHF_Click);
            // 
            // Unlock_Encode_Lock_UHF
            // 
            this.Unlock_Encode_Lock_UHF.BackColor = System.Drawing.Color.Transparent;
            this.Unlock_Encode_Lock_UHF.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.Unlock_Encode_Lock_UHF, "Unlock_Encode_Lock_UHF");
            this.Unlock_Encode_Lock_UHF.Name = "Unlock_Encode_Lock_UHF";
            this.Unlock_Encode_Lock_UHF.UseVisualStyleBackColor = false;
            this.Unlock_Encode_Lock_UHF.Click += new System.EventHandler(this.Unlock_Encode_Lock_UHF_Click);
            // 
            // EncodeHFRFID
            // 
            this.EncodeHFRFID.BackColor = System.Drawing.Color.Transparent;
            this.EncodeHFRFID.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.EncodeHFRFID, "EncodeHFRFID");
            this.EncodeHFRFID.Name = "EncodeHFRFID";
            this.EncodeHFRFID.UseVisualStyleBackColor = false;
            this.EncodeHFRFID.Click += new System.EventHandler(this.EncodeHFRFID_Click);
            // 
            // ReadHFRFIDData
            // 
            this.ReadHFRFIDData.BackColor = System.Drawing.Color.Transparent;
            this.ReadHFRFIDData.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.ReadHFRFIDData, "ReadHFRFIDData");
            this.ReadHFRFIDData.Name = "ReadHFRFIDData";
            this.ReadHFRFIDData.UseVisualStyleBackColor = false;
            this.ReadHFRFIDData.Click += new System.EventHandler(this.ReadHFRFIDData_Click);
            // 
            // Notice
            // 
            resources.ApplyResources(this.Notice, "Notice");
            this.Notice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(11)))), ((int)(((byte)(44)))));
            this.Notice.Name = "Notice";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::PrintTestDemo.Properties.Resources.foot1;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PrintTestDemo.Properties.Resources.SOLMENIX;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // PrintGS1Barcode
            // 
            this.PrintGS1Barcode.BackColor = System.Drawing.Color.Transparent;
            this.PrintGS1Barcode.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.PrintGS1Barcode, "PrintGS1Barcode");
            this.PrintGS1Barcode.Name = "PrintGS1Barcode";
            this.PrintGS1Barcode.UseVisualStyleBackColor = false;
            this.PrintGS1Barcode.Click += new System.EventHandler(this.PrintGS1Barcode_Click);
            // 
            // NetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrintGS1Barcode);
            this.Controls.Add(this.Notice);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.EndcodeHFRFID_ReturnRFIDData);
            this.Controls.Add(this.ReadFirst_EncodeRFID_Print_job);
            this.Controls.Add(this.Medical_sign);
            this.Controls.Add(this.ReadHFRFIDData);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.PrintToFile);
            this.Controls.Add(this.Wristband_RFID);
            this.Controls.Add(this.EncodeHFRFID);
            this.Controls.Add(this.Jewelry_Tag_RFID);
            this.Controls.Add(this.Clothing_Tag_RFID);
            this.Controls.Add(this.Unlock_Encode_Lock_UHF);
            this.Controls.Add(this.Fixed_Assets_RFID);
            this.Controls.Add(this.Pass);
            this.Controls.Add(this.EncodeAndlock_UHF);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PrinterStatus);
            this.Controls.Add(this.NameplateLabelWithForm);
            this.Controls.Add(this.ReadUHFRFIDData);
            this.Controls.Add(this.Electronic_Product_Box_Label);
            this.Controls.Add(this.EncodeUHFRFID);
            this.Controls.Add(this.Electronic_Product_body_label);
            this.Controls.Add(this.Price_Tag);
            this.Controls.Add(this.PrintGraphics_base64);
            this.Controls.Add(this.Clothing_tag);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Fixed_Assets);
            this.Controls.Add(this.PrintGraphics);
            this.Controls.Add(this.WashLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PrintBarcode);
            this.Controls.Add(this.Print_ResturnRFIDData);
            this.Controls.Add(this.EncodeRFID_Read_Print_job);
            this.Controls.Add(this.PrintText);
            this.Controls.Add(this.ReadRFID_Print_job);
            this.Controls.Add(this.EncodeRFID_Print_Job);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.PrintLabels_MultiCol);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PrintAJob);
            this.Controls.Add(this.GeneralLabel);
            this.Controls.Add(this.PrintOneLabel);
            this.Controls.Add(this.label4);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "NetForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
