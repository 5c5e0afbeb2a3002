/*
 * Provides a desktop editor for an upload configuration XML file whose root element is
 * configuration and whose child elements each hold one setting. The form starts with its settings
 * panel and save button disabled. The New button fills the controls from the XML text that
 * Program.CreateUploadConfig returns, and the Open button first checks a chosen file with
 * CheckUpload and then fills the controls with UpBinder. Saving runs SaveUpload, which loads that
 * template text or the opened file, overwrites or appends one element per setting from the
 * controls, and writes the result to a chosen path. The fields m_sSaveType, m_sSaveFileName,
 * oldsavepath and m_save carry the mode, source file and saved state between these handlers and
 * the close handler.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace Dntb_Config
{
	public class Main : System.Windows.Forms.Form
	{

		#region 字段
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shared by every Open click; its filter limits the list to .config files, but only
		/// CheckUpload judges the chosen file's content.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFile;
		private System.Windows.Forms.SaveFileDialog saveFile;
		/// <summary>
		/// Holds every setting control; its Enabled state is the form's signal that a configuration
		/// is being edited, and Main_Closed reads it before prompting.
		/// </summary>
		private System.Windows.Forms.GroupBox UploadPanel;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox wordcopyName;
		private System.Windows.Forms.TextBox thumbnailCopyName;
		private System.Windows.Forms.TextBox imgCopyName;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox upTemplateType;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox upMediaType;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox UpImgType;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox UpFileType;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel showListPanel;
		private System.Windows.Forms.RadioButton showListN;
		private System.Windows.Forms.RadioButton showListY;
		private System.Windows.Forms.Panel renameFilePanel;
		private System.Windows.Forms.RadioButton renameFileN;
		private System.Windows.Forms.RadioButton renameFileY;
		private System.Windows.Forms.Panel delFilePanel;
		private System.Windows.Forms.RadioButton delFileN;
		private System.Windows.Forms.RadioButton delFileY;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox thumbnailHeight;
		private System.Windows.Forms.TextBox thumbnailWidth;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		/// <summary>
		/// Item order matters: UpBinder and SaveUpload map indices 0 to 3 to the stored codes HW,
		/// W, H and Cut.
		/// </summary>
		private System.Windows.Forms.ComboBox thumbnailType;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel thumbnailCopyPanel;
		private System.Windows.Forms.RadioButton thumbnailCopyN;
		private System.Windows.Forms.RadioButton thumbnailCopyY;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel thumbnailPanel;
		private System.Windows.Forms.RadioButton thumbnailN;
		private System.Windows.Forms.RadioButton thumbnailY;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox waterMarkImgPath;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel imgCopyPanel;
		private System.Windows.Forms.RadioButton imgCopyN;
		private System.Windows.Forms.RadioButton imgCopyY;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton imgWaterMarkN;
		private System.Windows.Forms.RadioButton imgWaterMarkY;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox waterMarkWord;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel wordCopyPanel;
		private System.Windows.Forms.RadioButton crWordCopyN;
		private System.Windows.Forms.RadioButton crWordCopyY;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton wordWaterMarkN;
		private System.Windows.Forms.RadioButton wordWaterMarkY;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel WaterMarkPanel;
		private System.Windows.Forms.RadioButton WaterMarkClose;
		private System.Windows.Forms.RadioButton WaterMarkOpen;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel allowUploadPanel;
		private System.Windows.Forms.RadioButton allowUploadN;
		private System.Windows.Forms.RadioButton allowUploadY;
		private System.Windows.Forms.Panel autoNamePanel;
		private System.Windows.Forms.RadioButton autoNameAllow;
		private System.Windows.Forms.RadioButton autoNameUnallow;
		private System.Windows.Forms.TextBox fileMaxSize;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox dirMaxSize;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		///当前打开的配置文件名
		/// </summary>
		public string m_sSaveFileName="";
		/// <summary>
		/// Set to "create" after New or "open" after an accepted Open, and empty before both. It
		/// picks the base SaveUpload starts from: the template text for any value but "open", and
		/// the file named by m_sSaveFileName for "open".
		/// </summary>
		public string m_sSaveType="";
		/// <summary>
		/// 是否保存配置文件
		/// </summary>
		public bool m_save;
		/// <summary>
		/// Path of the last file that passed CheckUpload and was bound. The close prompt overwrites
		/// this file, and the save dialog offers it as the default name.
		/// </summary>
		public string oldsavepath=""; //用于打开配置文件后重新保存
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		#endregion

		#region 卸载资源

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose; when disposing is false, only
			// the base class cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		/// <summary>
		/// Builds the fixed layout and wires the events: KeyPress filters on the four size boxes,
		/// CheckedChanged handlers on the copy and thumbnail radio pairs, Click on the three
		/// buttons, the logo and two labels, and the form's Load and FormClosed. Each yes/no radio
		/// pair sits in its own Panel, so choosing one button clears only its partner. No radio
		/// button is checked here, so a pair has no value until UpBinder sets one.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.saveFile = new System.Windows.Forms.SaveFileDialog();
			this.UploadPanel = new System.Windows.Forms.GroupBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.wordcopyName = new System.Windows.Forms.TextBox();
			this.thumbnailCopyName = new System.Windows.Forms.TextBox();
			this.imgCopyName = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.upTemplateType = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.upMediaType = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.UpImgType = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.UpFileType = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.showListPanel = new System.Windows.Forms.Panel();
			this.showListN = new System.Windows.Forms.RadioButton();
			this.showListY = new System.Windows.Forms.RadioButton();
			this.renameFilePanel = new System.Windows.Forms.Panel();
			this.renameFileN = new System.Windows.Forms.RadioButton();
			this.renameFileY = new System.Windows.Forms.RadioButton();
			this.delFilePanel = new System.Windows.Forms.Panel();
			this.delFileN = new System.Windows.Forms.RadioButton();
			this.delFileY = new System.Windows.Forms.RadioButton();
			this.label20 = new System.Windows.Forms.Label();
			this.thumbnailHeight = new System.Windows.Forms.TextBox();
			this.thumbnailWidth = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.thumbnailType = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.thumbnailCopyPanel = new System.Windows.Forms.Panel();
			this.thumbnailCopyN = new System.Windows.Forms.RadioButton();
			this.thumbnailCopyY = new System.Windows.Forms.RadioButton();
			this.label14 = new System.Windows.Forms.Label();
			this.thumbnailPanel = new System.Windows.Forms.Panel();
			this.thumbnailN = new System.Windows.Forms.RadioButton();
			this.thumbnailY = new System.Windows.Forms.RadioButton();
			this.label12 = new System.Windows.Forms.Label();
			this.waterMarkImgPath = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.imgCopyPanel = new System.Windows.Forms.Panel();
			this.imgCopyN = new System.Windows.Forms.RadioButton();
			this.imgCopyY = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.imgWaterMarkN = new System.Windows.Forms.RadioButton();
			this.imgWaterMarkY = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.waterMarkWord = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.wordCopyPanel = new System.Windows.Forms.Panel();
			this.crWordCopyN = new System.Windows.Forms.RadioButton();
			this.crWordCopyY = new System.Windows.Forms.RadioButton();
			this.label7 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.wordWaterMarkN = new System.Windows.Forms.RadioButton();
			this.wordWaterMarkY = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.WaterMarkPanel = new System.Windows.Forms.Panel();
			this.WaterMarkClose = new System.Windows.Forms.RadioButton();
			this.WaterMarkOpen = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.allowUploadPanel = new System.Windows.Forms.Panel();
			this.allowUploadN = new System.Windows.Forms.RadioButton();
			this.allowUploadY = new System.Windows.Forms.RadioButton();
			this.autoNamePanel = new System.Windows.Forms.Panel();
			this.autoNameAllow = new System.Windows.Forms.RadioButton();
			this.autoNameUnallow = new System.Windows.Forms.RadioButton();
			this.fileMaxSize = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dirMaxSize = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.SaveBtn = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.UploadPanel.SuspendLayout();
			this.showListPanel.SuspendLayout();
			this.renameFilePanel.SuspendLayout();
			this.delFilePanel.SuspendLayout();
			this.thumbnailCopyPanel.SuspendLayout();
			this.thumbnailPanel.SuspendLayout();
			this.imgCopyPanel.SuspendLayout();
			this.panel3.SuspendLayout();
			this.wordCopyPanel.SuspendLayout();
			this.panel2.SuspendLayout();
			this.WaterMarkPanel.SuspendLayout();
			this.allowUploadPanel.SuspendLayout();
			this.autoNamePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// openFile
			// 
			this.openFile.Filter = "DotNetTextBox配置文件|*.config";
			this.openFile.Title = "打开DotNetTextBox配置文件";
			// 
			// saveFile
			// 
			this.saveFile.DefaultExt = "config";
			this.saveFile.Filter = "DotNetTextBox配置文件|*.config";
			// 
			// UploadPanel
			// 
			this.UploadPanel.Controls.Add(this.label33);
			this.UploadPanel.Controls.Add(this.label32);
			this.UploadPanel.Controls.Add(this.label13);
			this.UploadPanel.Controls.Add(this.wordcopyName);
			this.UploadPanel.Controls.Add(this.thumbnailCopyName);
			this.UploadPanel.Controls.Add(this.imgCopyName);
			this.UploadPanel.Controls.Add(this.label15);
			this.UploadPanel.Controls.Add(this.label16);
			this.UploadPanel.Controls.Add(this.label30);
			this.UploadPanel.Controls.Add(this.label29);
			this.UploadPanel.Controls.Add(this.label28);
			this.UploadPanel.Controls.Add(this.label27);
			this.UploadPanel.Controls.Add(this.upTemplateType);
			this.UploadPanel.Controls.Add(this.label26);
			this.UploadPanel.Controls.Add(this.upMediaType);
			this.UploadPanel.Controls.Add(this.label25);
			this.UploadPanel.Controls.Add(this.UpImgType);
			this.UploadPanel.Controls.Add(this.label24);
			this.UploadPanel.Controls.Add(this.UpFileType);
			this.UploadPanel.Controls.Add(this.label23);
			this.UploadPanel.Controls.Add(this.showListPanel);
			this.UploadPanel.Controls.Add(this.renameFilePanel);
			this.UploadPanel.Controls.Add(this.delFilePanel);
			this.UploadPanel.Controls.Add(this.label20);
			this.UploadPanel.Controls.Add(this.thumbnailHeight);
			this.UploadPanel.Controls.Add(this.thumbnailWidth);
			this.UploadPanel.Controls.Add(this.label19);
			this.UploadPanel.Controls.Add(this.label18);
			this.UploadPanel.Controls.Add(this.thumbnailType);
			this.UploadPanel.Controls.Add(this.label17);
			this.UploadPanel.Controls.Add(this.thumbnailCopyPanel);
			this.UploadPanel.Controls.Add(this.label14);
			this.UploadPanel.Controls.Add(this.thumbnailPanel);
			this.UploadPanel.Controls.Add(this.label12);
			this.UploadPanel.Controls.Add(this.waterMarkImgPath);
			this.UploadPanel.Controls.Add(this.label11);
			this.UploadPanel.Controls.Add(this.imgCopyPanel);
			this.UploadPanel.Controls.Add(this.label10);
			this.UploadPanel.Controls.Add(this.panel3);
			this.UploadPanel.Controls.Add(this.label9);
			this.UploadPanel.Controls.Add(this.waterMarkWord);
			this.UploadPanel.Controls.Add(this.label8);
			this.UploadPanel.Controls.Add(this.wordCopyPanel);
			this.UploadPanel.Controls.Add(this.label7);
			this.UploadPanel.Controls.Add(this.panel2);
			this.UploadPanel.Controls.Add(this.label6);
			this.UploadPanel.Controls.Add(this.WaterMarkPanel);
			this.UploadPanel.Controls.Add(this.label5);
			this.UploadPanel.Controls.Add(this.allowUploadPanel);
			this.UploadPanel.Controls.Add(this.autoNamePanel);
			this.UploadPanel.Controls.Add(this.fileMaxSize);
			this.UploadPanel.Controls.Add(this.label2);
			this.UploadPanel.Controls.Add(this.dirMaxSize);
			this.UploadPanel.Controls.Add(this.label1);
			this.UploadPanel.Controls.Add(this.label3);
			this.UploadPanel.Controls.Add(this.label4);
			this.UploadPanel.Controls.Add(this.label21);
			this.UploadPanel.Controls.Add(this.label22);
			this.UploadPanel.Location = new System.Drawing.Point(12, 69);
			this.UploadPanel.Name = "UploadPanel";
			this.UploadPanel.Size = new System.Drawing.Size(808, 450);
			this.UploadPanel.TabIndex = 9958;
			this.UploadPanel.TabStop = false;
			this.UploadPanel.Text = "上传功能配置";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(213, 60);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(17, 12);
			this.label33.TabIndex = 10064;
			this.label33.Text = "KB";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(213, 30);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(17, 12);
			this.label32.TabIndex = 10063;
			this.label32.Text = "KB";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(28, 256);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(65, 12);
			this.label13.TabIndex = 10053;
			this.label13.Text = "副本前缀：";
			// 
			// wordcopyName
			// 
			this.wordcopyName.Location = new System.Drawing.Point(93, 249);
			this.wordcopyName.Name = "wordcopyName";
			this.wordcopyName.Size = new System.Drawing.Size(200, 21);
			this.wordcopyName.TabIndex = 10012;
			// 
			// thumbnailCopyName
			// 
			this.thumbnailCopyName.Location = new System.Drawing.Point(498, 109);
			this.thumbnailCopyName.Name = "thumbnailCopyName";
			this.thumbnailCopyName.Size = new System.Drawing.Size(200, 21);
			this.thumbnailCopyName.TabIndex = 10021;
			// 
			// imgCopyName
			// 
			this.imgCopyName.Location = new System.Drawing.Point(91, 376);
			this.imgCopyName.Name = "imgCopyName";
			this.imgCopyName.Size = new System.Drawing.Size(200, 21);
			this.imgCopyName.TabIndex = 10016;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(436, 116);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 10044;
			this.label15.Text = "副本前缀：";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(28, 382);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 10049;
			this.label16.Text = "副本前缀：";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(726, 419);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(53, 12);
			this.label30.TabIndex = 10031;
			this.label30.Text = "逗号隔开";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(739, 385);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(53, 12);
			this.label29.TabIndex = 10032;
			this.label29.Text = "逗号隔开";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(726, 352);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(53, 12);
			this.label28.TabIndex = 10033;
			this.label28.Text = "逗号隔开";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(726, 317);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(53, 12);
			this.label27.TabIndex = 10034;
			this.label27.Text = "逗号隔开";
			// 
			// upTemplateType
			// 
			this.upTemplateType.Location = new System.Drawing.Point(522, 412);
			this.upTemplateType.Name = "upTemplateType";
			this.upTemplateType.Size = new System.Drawing.Size(200, 21);
			this.upTemplateType.TabIndex = 10030;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(436, 419);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(89, 12);
			this.label26.TabIndex = 10035;
			this.label26.Text = "上传模板类型：";
			// 
			// upMediaType
			// 
			this.upMediaType.Location = new System.Drawing.Point(537, 378);
			this.upMediaType.Name = "upMediaType";
			this.upMediaType.Size = new System.Drawing.Size(200, 21);
			this.upMediaType.TabIndex = 10029;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(436, 385);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(101, 12);
			this.label25.TabIndex = 10036;
			this.label25.Text = "上传音视频类型：";
			// 
			// UpImgType
			// 
			this.UpImgType.Location = new System.Drawing.Point(522, 345);
			this.UpImgType.Name = "UpImgType";
			this.UpImgType.Size = new System.Drawing.Size(200, 21);
			this.UpImgType.TabIndex = 10028;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(436, 351);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(89, 12);
			this.label24.TabIndex = 10037;
			this.label24.Text = "上传图片类型：";
			// 
			// UpFileType
			// 
			this.UpFileType.Location = new System.Drawing.Point(522, 310);
			this.UpFileType.Name = "UpFileType";
			this.UpFileType.Size = new System.Drawing.Size(200, 21);
			this.UpFileType.TabIndex = 10027;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(436, 317);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(89, 12);
			this.label23.TabIndex = 10038;
			this.label23.Text = "上传文件类型：";
			// 
			// showListPanel
			// 
			this.showListPanel.Controls.Add(this.showListN);
			this.showListPanel.Controls.Add(this.showListY);
			this.showListPanel.Location = new System.Drawing.Point(527, 274);
			this.showListPanel.Name = "showListPanel";
			this.showListPanel.Size = new System.Drawing.Size(203, 25);
			this.showListPanel.TabIndex = 10026;
			// 
			// showListN
			// 
			this.showListN.AutoSize = true;
			this.showListN.Location = new System.Drawing.Point(53, 5);
			this.showListN.Name = "showListN";
			this.showListN.Size = new System.Drawing.Size(59, 16);
			this.showListN.TabIndex = 33;
			this.showListN.TabStop = true;
			this.showListN.Text = "不允许";
			this.showListN.UseVisualStyleBackColor = true;
			// 
			// showListY
			// 
			this.showListY.AutoSize = true;
			this.showListY.Location = new System.Drawing.Point(4, 5);
			this.showListY.Name = "showListY";
			this.showListY.Size = new System.Drawing.Size(47, 16);
			this.showListY.TabIndex = 32;
			this.showListY.TabStop = true;
			this.showListY.Text = "允许";
			this.showListY.UseVisualStyleBackColor = true;
			// 
			// renameFilePanel
			// 
			this.renameFilePanel.Controls.Add(this.renameFileN);
			this.renameFilePanel.Controls.Add(this.renameFileY);
			this.renameFilePanel.Location = new System.Drawing.Point(514, 243);
			this.renameFilePanel.Name = "renameFilePanel";
			this.renameFilePanel.Size = new System.Drawing.Size(203, 25);
			this.renameFilePanel.TabIndex = 10025;
			// 
			// renameFileN
			// 
			this.renameFileN.AutoSize = true;
			this.renameFileN.Location = new System.Drawing.Point(53, 5);
			this.renameFileN.Name = "renameFileN";
			this.renameFileN.Size = new System.Drawing.Size(59, 16);
			this.renameFileN.TabIndex = 31;
			this.renameFileN.TabStop = true;
			this.renameFileN.Text = "不允许";
			this.renameFileN.UseVisualStyleBackColor = true;
			// 
			// renameFileY
			// 
			this.renameFileY.AutoSize = true;
			this.renameFileY.Location = new System.Drawing.Point(4, 5);
			this.renameFileY.Name = "renameFileY";
			this.renameFileY.Size = new System.Drawing.Size(47, 16);
			this.renameFileY.TabIndex = 30;
			this.renameFileY.TabStop = true;
			this.renameFileY.Text = "允许";
			this.renameFileY.UseVisualStyleBackColor = true;
			// 
			// delFilePanel
			// 
			this.delFilePanel.Controls.Add(this.delFileN);
			this.delFilePanel.Controls.Add(this.delFileY);
			this.delFilePanel.Location = new System.Drawing.Point(501, 209);
			this.delFilePanel.Name = "delFilePanel";
			this.delFilePanel.Size = new System.Drawing.Size(203, 25);
			this.delFilePanel.TabIndex = 10024;
			// 
			// delFileN
			// 
			this.delFileN.AutoSize = true;
			this.delFileN.Location = new System.Drawing.Point(53, 5);
			this.delFileN.Name = "delFileN";
			this.delFileN.Size = new System.Drawing.Size(59, 16);
			this.delFileN.TabIndex = 29;
			this.delFileN.TabStop = true;
			this.delFileN.Text = "不允许";
			this.delFileN.UseVisualStyleBackColor = true;
			// 
			// delFileY
			// 
			this.delFileY.AutoSize = true;
			this.delFileY.Location = new System.Drawing.Point(4, 5);
			this.delFileY.Name = "delFileY";
			this.delFileY.Size = new System.Drawing.Size(47, 16);
			this.delFileY.TabIndex = 28;
			this.delFileY.TabStop = true;
			this.delFileY.Text = "允许";
			this.delFileY.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(436, 216);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 12);
			this.label20.TabIndex = 10041;
			this.label20.Text = "删除文件：";
			// 
			// thumbnailHeight
			// 
			this.thumbnailHeight.Location = new System.Drawing.Point(512, 174);
			this.thumbnailHeight.Name = "thumbnailHeight";
			this.thumbnailHeight.Size = new System.Drawing.Size(200, 21);
			this.thumbnailHeight.TabIndex = 10023;
			this.thumbnailHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thumbnailh_Press);
			// 
			// thumbnailWidth
			// 
			this.thumbnailWidth.Location = new System.Drawing.Point(512, 139);
			this.thumbnailWidth.Name = "thumbnailWidth";
			this.thumbnailWidth.Size = new System.Drawing.Size(200, 21);
			this.thumbnailWidth.TabIndex = 10022;
			this.thumbnailWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thumbnailw_Press);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(436, 181);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(77, 12);
			this.label19.TabIndex = 10042;
			this.label19.Text = "缩略图高度：";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(436, 147);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(77, 12);
			this.label18.TabIndex = 10043;
			this.label18.Text = "缩略图宽度：";
			// 
			// thumbnailType
			// 
			this.thumbnailType.FormattingEnabled = true;
			this.thumbnailType.Items.AddRange(new object[] {
            "指定高宽缩放",
            "指定宽,高按比例",
            "指定高,宽按比例",
            "指定高宽裁减"});
			this.thumbnailType.Location = new System.Drawing.Point(498, 49);
			this.thumbnailType.Name = "thumbnailType";
			this.thumbnailType.Size = new System.Drawing.Size(120, 20);
			this.thumbnailType.TabIndex = 10019;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(436, 54);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(65, 12);
			this.label17.TabIndex = 10046;
			this.label17.Text = "缩放类型：";
			// 
			// thumbnailCopyPanel
			// 
			this.thumbnailCopyPanel.Controls.Add(this.thumbnailCopyN);
			this.thumbnailCopyPanel.Controls.Add(this.thumbnailCopyY);
			this.thumbnailCopyPanel.Location = new System.Drawing.Point(572, 78);
			this.thumbnailCopyPanel.Name = "thumbnailCopyPanel";
			this.thumbnailCopyPanel.Size = new System.Drawing.Size(126, 24);
			this.thumbnailCopyPanel.TabIndex = 10020;
			// 
			// thumbnailCopyN
			// 
			this.thumbnailCopyN.AutoSize = true;
			this.thumbnailCopyN.Location = new System.Drawing.Point(53, 4);
			this.thumbnailCopyN.Name = "thumbnailCopyN";
			this.thumbnailCopyN.Size = new System.Drawing.Size(35, 16);
			this.thumbnailCopyN.TabIndex = 24;
			this.thumbnailCopyN.TabStop = true;
			this.thumbnailCopyN.Text = "否";
			this.thumbnailCopyN.UseVisualStyleBackColor = true;
			this.thumbnailCopyN.CheckedChanged += new System.EventHandler(this.thumbnailCopyN_CheckedChanged);
			// 
			// thumbnailCopyY
			// 
			this.thumbnailCopyY.AutoSize = true;
			this.thumbnailCopyY.Location = new System.Drawing.Point(2, 4);
			this.thumbnailCopyY.Name = "thumbnailCopyY";
			this.thumbnailCopyY.Size = new System.Drawing.Size(35, 16);
			this.thumbnailCopyY.TabIndex = 23;
			this.thumbnailCopyY.TabStop = true;
			this.thumbnailCopyY.Text = "是";
			this.thumbnailCopyY.UseVisualStyleBackColor = true;
			this.thumbnailCopyY.CheckedChanged += new System.EventHandler(this.thumbnailCopyY_CheckedChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(436, 86);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(137, 12);
			this.label14.TabIndex = 10045;
			this.label14.Text = "开启缩略图后新建副本：";
			// 
			// thumbnailPanel
			// 
			this.thumbnailPanel.Controls.Add(this.thumbnailN);
			this.thumbnailPanel.Controls.Add(this.thumbnailY);
			this.thumbnailPanel.Location = new System.Drawing.Point(514, 17);
			this.thumbnailPanel.Name = "thumbnailPanel";
			this.thumbnailPanel.Size = new System.Drawing.Size(203, 25);
			this.thumbnailPanel.TabIndex = 10018;
			// 
			// thumbnailN
			// 
			this.thumbnailN.AutoSize = true;
			this.thumbnailN.Location = new System.Drawing.Point(53, 5);
			this.thumbnailN.Name = "thumbnailN";
			this.thumbnailN.Size = new System.Drawing.Size(47, 16);
			this.thumbnailN.TabIndex = 21;
			this.thumbnailN.TabStop = true;
			this.thumbnailN.Text = "关闭";
			this.thumbnailN.UseVisualStyleBackColor = true;
			this.thumbnailN.CheckedChanged += new System.EventHandler(this.thumbnailN_CheckedChanged);
			// 
			// thumbnailY
			// 
			this.thumbnailY.AutoSize = true;
			this.thumbnailY.Location = new System.Drawing.Point(4, 5);
			this.thumbnailY.Name = "thumbnailY";
			this.thumbnailY.Size = new System.Drawing.Size(47, 16);
			this.thumbnailY.TabIndex = 20;
			this.thumbnailY.TabStop = true;
			this.thumbnailY.Text = "开启";
			this.thumbnailY.UseVisualStyleBackColor = true;
			this.thumbnailY.CheckedChanged += new System.EventHandler(this.thumbnailY_CheckedChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(436, 26);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(77, 12);
			this.label12.TabIndex = 10047;
			this.label12.Text = "生成缩略图：";
			// 
			// waterMarkImgPath
			// 
			this.waterMarkImgPath.Location = new System.Drawing.Point(113, 410);
			this.waterMarkImgPath.Name = "waterMarkImgPath";
			this.waterMarkImgPath.Size = new System.Drawing.Size(200, 21);
			this.waterMarkImgPath.TabIndex = 10017;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(28, 416);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(89, 12);
			this.label11.TabIndex = 10048;
			this.label11.Text = "水印图片位置：";
			// 
			// imgCopyPanel
			// 
			this.imgCopyPanel.Controls.Add(this.imgCopyN);
			this.imgCopyPanel.Controls.Add(this.imgCopyY);
			this.imgCopyPanel.Location = new System.Drawing.Point(170, 343);
			this.imgCopyPanel.Name = "imgCopyPanel";
			this.imgCopyPanel.Size = new System.Drawing.Size(143, 25);
			this.imgCopyPanel.TabIndex = 10015;
			// 
			// imgCopyN
			// 
			this.imgCopyN.AutoSize = true;
			this.imgCopyN.Location = new System.Drawing.Point(50, 5);
			this.imgCopyN.Name = "imgCopyN";
			this.imgCopyN.Size = new System.Drawing.Size(35, 16);
			this.imgCopyN.TabIndex = 17;
			this.imgCopyN.TabStop = true;
			this.imgCopyN.Text = "否";
			this.imgCopyN.UseVisualStyleBackColor = true;
			this.imgCopyN.CheckedChanged += new System.EventHandler(this.imgCopyN_CheckedChanged);
			// 
			// imgCopyY
			// 
			this.imgCopyY.AutoSize = true;
			this.imgCopyY.Location = new System.Drawing.Point(3, 5);
			this.imgCopyY.Name = "imgCopyY";
			this.imgCopyY.Size = new System.Drawing.Size(35, 16);
			this.imgCopyY.TabIndex = 16;
			this.imgCopyY.TabStop = true;
			this.imgCopyY.Text = "是";
			this.imgCopyY.UseVisualStyleBackColor = true;
			this.imgCopyY.CheckedChanged += new System.EventHandler(this.imgCopyY_CheckedChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(28, 350);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(149, 12);
			this.label10.TabIndex = 10050;
			this.label10.Text = "开启图片水印后新建副本：";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.imgWaterMarkN);
			this.panel3.Controls.Add(this.imgWaterMarkY);
			this.panel3.Location = new System.Drawing.Point(91, 312);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(203, 25);
			this.panel3.TabIndex = 10014;
			// 
			// imgWaterMarkN
			// 
			this.imgWaterMarkN.AutoSize = true;
			this.imgWaterMarkN.Location = new System.Drawing.Point(51, 5);
			this.imgWaterMarkN.Name = "imgWaterMarkN";
			this.imgWaterMarkN.Size = new System.Drawing.Size(47, 16);
			this.imgWaterMarkN.TabIndex = 15;
			this.imgWaterMarkN.TabStop = true;
			this.imgWaterMarkN.Text = "关闭";
			this.imgWaterMarkN.UseVisualStyleBackColor = true;
			// 
			// imgWaterMarkY
			// 
			this.imgWaterMarkY.AutoSize = true;
			this.imgWaterMarkY.Location = new System.Drawing.Point(3, 5);
			this.imgWaterMarkY.Name = "imgWaterMarkY";
			this.imgWaterMarkY.Size = new System.Drawing.Size(47, 16);
			this.imgWaterMarkY.TabIndex = 14;
			this.imgWaterMarkY.TabStop = true;
			this.imgWaterMarkY.Text = "开启";
			this.imgWaterMarkY.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(28, 319);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 10051;
			this.label9.Text = "图片水印：";
			// 
			// waterMarkWord
			// 
			this.waterMarkWord.Location = new System.Drawing.Point(93, 283);
			this.waterMarkWord.Name = "waterMarkWord";
			this.waterMarkWord.Size = new System.Drawing.Size(200, 21);
			this.waterMarkWord.TabIndex = 10013;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(28, 290);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(65, 12);
			this.label8.TabIndex = 10052;
			this.label8.Text = "水印文字：";
			// 
			// wordCopyPanel
			// 
			this.wordCopyPanel.Controls.Add(this.crWordCopyN);
			this.wordCopyPanel.Controls.Add(this.crWordCopyY);
			this.wordCopyPanel.Location = new System.Drawing.Point(170, 215);
			this.wordCopyPanel.Name = "wordCopyPanel";
			this.wordCopyPanel.Size = new System.Drawing.Size(146, 25);
			this.wordCopyPanel.TabIndex = 10011;
			// 
			// crWordCopyN
			// 
			this.crWordCopyN.AutoSize = true;
			this.crWordCopyN.Location = new System.Drawing.Point(50, 5);
			this.crWordCopyN.Name = "crWordCopyN";
			this.crWordCopyN.Size = new System.Drawing.Size(35, 16);
			this.crWordCopyN.TabIndex = 11;
			this.crWordCopyN.TabStop = true;
			this.crWordCopyN.Text = "否";
			this.crWordCopyN.UseVisualStyleBackColor = true;
			this.crWordCopyN.CheckedChanged += new System.EventHandler(this.crWordCopyN_CheckedChanged);
			// 
			// crWordCopyY
			// 
			this.crWordCopyY.AutoSize = true;
			this.crWordCopyY.Location = new System.Drawing.Point(4, 5);
			this.crWordCopyY.Name = "crWordCopyY";
			this.crWordCopyY.Size = new System.Drawing.Size(35, 16);
			this.crWordCopyY.TabIndex = 10;
			this.crWordCopyY.TabStop = true;
			this.crWordCopyY.Text = "是";
			this.crWordCopyY.UseVisualStyleBackColor = true;
			this.crWordCopyY.CheckedChanged += new System.EventHandler(this.crWordCopyY_CheckedChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(28, 222);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(149, 12);
			this.label7.TabIndex = 10054;
			this.label7.Text = "开启文字水印后新建副本：";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.wordWaterMarkN);
			this.panel2.Controls.Add(this.wordWaterMarkY);
			this.panel2.Location = new System.Drawing.Point(91, 180);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(203, 25);
			this.panel2.TabIndex = 10010;
			// 
			// wordWaterMarkN
			// 
			this.wordWaterMarkN.AutoSize = true;
			this.wordWaterMarkN.Location = new System.Drawing.Point(51, 5);
			this.wordWaterMarkN.Name = "wordWaterMarkN";
			this.wordWaterMarkN.Size = new System.Drawing.Size(47, 16);
			this.wordWaterMarkN.TabIndex = 9;
			this.wordWaterMarkN.TabStop = true;
			this.wordWaterMarkN.Text = "关闭";
			this.wordWaterMarkN.UseVisualStyleBackColor = true;
			// 
			// wordWaterMarkY
			// 
			this.wordWaterMarkY.AutoSize = true;
			this.wordWaterMarkY.Location = new System.Drawing.Point(3, 5);
			this.wordWaterMarkY.Name = "wordWaterMarkY";
			this.wordWaterMarkY.Size = new System.Drawing.Size(47, 16);
			this.wordWaterMarkY.TabIndex = 8;
			this.wordWaterMarkY.TabStop = true;
			this.wordWaterMarkY.Text = "开启";
			this.wordWaterMarkY.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(28, 187);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 10055;
			this.label6.Text = "文字水印：";
			// 
			// WaterMarkPanel
			// 
			this.WaterMarkPanel.Controls.Add(this.WaterMarkClose);
			this.WaterMarkPanel.Controls.Add(this.WaterMarkOpen);
			this.WaterMarkPanel.Location = new System.Drawing.Point(113, 146);
			this.WaterMarkPanel.Name = "WaterMarkPanel";
			this.WaterMarkPanel.Size = new System.Drawing.Size(203, 25);
			this.WaterMarkPanel.TabIndex = 10009;
			// 
			// WaterMarkClose
			// 
			this.WaterMarkClose.AutoSize = true;
			this.WaterMarkClose.Location = new System.Drawing.Point(50, 5);
			this.WaterMarkClose.Name = "WaterMarkClose";
			this.WaterMarkClose.Size = new System.Drawing.Size(47, 16);
			this.WaterMarkClose.TabIndex = 7;
			this.WaterMarkClose.TabStop = true;
			this.WaterMarkClose.Text = "关闭";
			this.WaterMarkClose.UseVisualStyleBackColor = true;
			// 
			// WaterMarkOpen
			// 
			this.WaterMarkOpen.AutoSize = true;
			this.WaterMarkOpen.Location = new System.Drawing.Point(3, 5);
			this.WaterMarkOpen.Name = "WaterMarkOpen";
			this.WaterMarkOpen.Size = new System.Drawing.Size(47, 16);
			this.WaterMarkOpen.TabIndex = 6;
			this.WaterMarkOpen.TabStop = true;
			this.WaterMarkOpen.Text = "开启";
			this.WaterMarkOpen.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(28, 153);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(89, 12);
			this.label5.TabIndex = 10056;
			this.label5.Text = "界面水印控制：";
			// 
			// allowUploadPanel
			// 
			this.allowUploadPanel.Controls.Add(this.allowUploadN);
			this.allowUploadPanel.Controls.Add(this.allowUploadY);
			this.allowUploadPanel.Location = new System.Drawing.Point(91, 115);
			this.allowUploadPanel.Name = "allowUploadPanel";
			this.allowUploadPanel.Size = new System.Drawing.Size(203, 25);
			this.allowUploadPanel.TabIndex = 10008;
			// 
			// allowUploadN
			// 
			this.allowUploadN.AutoSize = true;
			this.allowUploadN.Location = new System.Drawing.Point(51, 5);
			this.allowUploadN.Name = "allowUploadN";
			this.allowUploadN.Size = new System.Drawing.Size(35, 16);
			this.allowUploadN.TabIndex = 5;
			this.allowUploadN.TabStop = true;
			this.allowUploadN.Text = "否";
			this.allowUploadN.UseVisualStyleBackColor = true;
			// 
			// allowUploadY
			// 
			this.allowUploadY.AutoSize = true;
			this.allowUploadY.Location = new System.Drawing.Point(3, 5);
			this.allowUploadY.Name = "allowUploadY";
			this.allowUploadY.Size = new System.Drawing.Size(35, 16);
			this.allowUploadY.TabIndex = 4;
			this.allowUploadY.TabStop = true;
			this.allowUploadY.Text = "是";
			this.allowUploadY.UseVisualStyleBackColor = true;
			// 
			// autoNamePanel
			// 
			this.autoNamePanel.Controls.Add(this.autoNameAllow);
			this.autoNamePanel.Controls.Add(this.autoNameUnallow);
			this.autoNamePanel.Location = new System.Drawing.Point(91, 84);
			this.autoNamePanel.Name = "autoNamePanel";
			this.autoNamePanel.Size = new System.Drawing.Size(203, 25);
			this.autoNamePanel.TabIndex = 10007;
			// 
			// autoNameAllow
			// 
			this.autoNameAllow.AllowDrop = true;
			this.autoNameAllow.AutoSize = true;
			this.autoNameAllow.Location = new System.Drawing.Point(3, 5);
			this.autoNameAllow.Name = "autoNameAllow";
			this.autoNameAllow.Size = new System.Drawing.Size(47, 16);
			this.autoNameAllow.TabIndex = 2;
			this.autoNameAllow.TabStop = true;
			this.autoNameAllow.Text = "允许";
			this.autoNameAllow.UseVisualStyleBackColor = true;
			// 
			// autoNameUnallow
			// 
			this.autoNameUnallow.AutoSize = true;
			this.autoNameUnallow.Location = new System.Drawing.Point(51, 5);
			this.autoNameUnallow.Name = "autoNameUnallow";
			this.autoNameUnallow.Size = new System.Drawing.Size(59, 16);
			this.autoNameUnallow.TabIndex = 3;
			this.autoNameUnallow.TabStop = true;
			this.autoNameUnallow.Text = "不允许";
			this.autoNameUnallow.UseVisualStyleBackColor = true;
			// 
			// fileMaxSize
			// 
			this.fileMaxSize.Location = new System.Drawing.Point(113, 54);
			this.fileMaxSize.Name = "fileMaxSize";
			this.fileMaxSize.Size = new System.Drawing.Size(100, 21);
			this.fileMaxSize.TabIndex = 10006;
			this.fileMaxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.upfile_Press);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(28, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 10059;
			this.label2.Text = "上传文件大小：";
			// 
			// dirMaxSize
			// 
			this.dirMaxSize.Location = new System.Drawing.Point(113, 23);
			this.dirMaxSize.Name = "dirMaxSize";
			this.dirMaxSize.Size = new System.Drawing.Size(100, 21);
			this.dirMaxSize.TabIndex = 10005;
			this.dirMaxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maxsize_Press);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9F);
			this.label1.Location = new System.Drawing.Point(28, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 10060;
			this.label1.Text = "上传目录大小：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(28, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 10058;
			this.label3.Text = "自动改名：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(28, 122);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 10057;
			this.label4.Text = "允许上传：";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(436, 250);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(77, 12);
			this.label21.TabIndex = 10040;
			this.label21.Text = "文件重命名：";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(436, 282);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(89, 12);
			this.label22.TabIndex = 10039;
			this.label22.Text = "显示文件列表：";
			// 
			// SaveBtn
			// 
			this.SaveBtn.Location = new System.Drawing.Point(270, 7);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Size = new System.Drawing.Size(90, 35);
			this.SaveBtn.TabIndex = 9959;
			this.SaveBtn.Text = "保存配置文件";
			this.SaveBtn.UseVisualStyleBackColor = true;
			this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 7);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(114, 35);
			this.button1.TabIndex = 9960;
			this.button1.Text = "新建上传配置文件";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(141, 7);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(114, 35);
			this.button2.TabIndex = 9961;
			this.button2.Text = "打开上传配置文件";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(609, 14);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(205, 28);
			this.pictureBox1.TabIndex = 9962;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(12, 48);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(341, 12);
			this.label34.TabIndex = 9971;
			this.label34.Text = "提示:上传配置文件请保存在System_dntb/uploadconfig目录下!";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label35.Location = new System.Drawing.Point(730, 46);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(53, 12);
			this.label35.TabIndex = 9972;
			this.label35.Text = "使用帮助";
			this.label35.Click += new System.EventHandler(this.label35_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label36.Location = new System.Drawing.Point(651, 46);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(53, 12);
			this.label36.TabIndex = 9973;
			this.label36.Text = "问题反馈";
			this.label36.Click += new System.EventHandler(this.label36_Click);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(832, 534);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.SaveBtn);
			this.Controls.Add(this.UploadPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(840, 520);
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DotNetTextBox控件可视化配置工具(上传功能)";
			this.Load += new System.EventHandler(this.Main_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_Closed);
			this.UploadPanel.ResumeLayout(false);
			this.UploadPanel.PerformLayout();
			this.showListPanel.ResumeLayout(false);
			this.showListPanel.PerformLayout();
			this.renameFilePanel.ResumeLayout(false);
			this.renameFilePanel.PerformLayout();
			this.delFilePanel.ResumeLayout(false);
			this.delFilePanel.PerformLayout();
			this.thumbnailCopyPanel.ResumeLayout(false);
			this.thumbnailCopyPanel.PerformLayout();
			this.thumbnailPanel.ResumeLayout(false);
			this.thumbnailPanel.PerformLayout();
			this.imgCopyPanel.ResumeLayout(false);
			this.imgCopyPanel.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.wordCopyPanel.ResumeLayout(false);
			this.wordCopyPanel.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.WaterMarkPanel.ResumeLayout(false);
			this.WaterMarkPanel.PerformLayout();
			this.allowUploadPanel.ResumeLayout(false);
			this.allowUploadPanel.PerformLayout();
			this.autoNamePanel.ResumeLayout(false);
			this.autoNamePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		/// <summary>
		/// Only builds the controls; Main_Load sets the disabled starting state afterwards.
		/// </summary>
		public Main()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}



		private void Main_Load(object sender, System.EventArgs e)
		{
			// Nothing can be edited or saved until New or Open enables these, and a disabled panel
			// also keeps Main_Closed from prompting when the form closes untouched.
			UploadPanel.Enabled=false;
			SaveBtn.Enabled=false;
		}

		#region 关闭Form事件
		/// <summary>
		/// 判断上传面板是否启用,关闭form时检查并提示是否保存
		/// </summary>
		private void Main_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			 // Runs after the form has already closed, so it cannot cancel the close; declining a
			 // prompt or a dialog simply discards the edits. Nothing is asked when a Save button
			 // save succeeded (m_save true) or when no configuration was ever created or opened
			 // (panel disabled).
			 if(m_save==false)
			 {
			    if(UploadPanel.Enabled)
			    { 
					// A new configuration has no file yet, so the user must pick a path; for an
					// opened one the else branch below writes the edits straight back over
					// oldsavepath.
					if(m_sSaveType!="open")
					{
			    	   if(System.Windows.Forms.MessageBox.Show("新建配置文件尚未保存,是否现在保存?","关闭对话框",MessageBoxButtons.OKCancel)==DialogResult.OK)
			    	   {
			    		  // The file name default is only a suggestion; with AddExtension and
			    		  // DefaultExt it becomes default.config unless the user types an
			    		  // extension.
			    		  SaveFileDialog saveFileDialog=new SaveFileDialog();
		  	              saveFileDialog.DefaultExt="config";
		  	              saveFileDialog.FileName="default";
		  	              saveFileDialog.CheckPathExists=true;
		  	              saveFileDialog.CheckFileExists=false;
		  	              saveFileDialog.OverwritePrompt=true;
		  	              saveFileDialog.Title="保存配置文件";
		  	              saveFileDialog.AddExtension=true;
		  	              saveFileDialog.Filter="配置文件|*.config";
			    		  if(saveFileDialog.ShowDialog()==DialogResult.OK)
			    		  {
			    		   try
			    		   {
							   // Passing "create" makes SaveUpload parse the template text instead
							   // of treating it as a path, so the new file gets the template's
							   // elements with the controls' values on top.
							   SaveUpload(Program.CreateUploadConfig(),saveFileDialog.FileName,"create");
			    			   System.Windows.Forms.MessageBox.Show("配置文件已经成功保存","对话框",MessageBoxButtons.OK);
						   }
						   catch
						   {
						       // Any exception from parsing, building or writing the XML lands
						       // here; since the form is closing anyway, the only effect is the
						       // message.
						       System.Windows.Forms.MessageBox.Show("配置文件保存失败","对话框",MessageBoxButtons.OK);
						   }
						  }
			    	   }
					}
					else if(System.Windows.Forms.MessageBox.Show("是否保存修改过的上传配置文件?","关闭对话框",MessageBoxButtons.OKCancel)==DialogResult.OK)
					{
						try
						{
					    	 // Uses the opened file (m_sSaveFileName) as the base and writes to
					    	 // oldsavepath; button2_Click sets both from the same accepted file,
					    	 // so this overwrites that file in place.
					    	 SaveUpload(m_sSaveFileName,oldsavepath,"open");
			    			 System.Windows.Forms.MessageBox.Show("配置文件的修改已经成功保存","对话框",MessageBoxButtons.OK);
						}
						catch{
						    System.Windows.Forms.MessageBox.Show("配置文件保存失败","对话框",MessageBoxButtons.OK);
					    }
			    	}
			     }
  	     }
		 UploadPanel.Visible=false;
	  }
		#endregion

		#region 退出事件
		/// <summary>
		/// 退出按钮调用的事件
		/// </summary>
		private void exit_onclick(object sender, System.EventArgs e)
		{
			// Closing this way still raises FormClosed, so Main_Closed's save prompt runs as it
			// does for any other close.
			this.Close();
		}
		#endregion

		#region 文字水印单选按钮(水印名称)
		/// <summary>
		/// 判断是否新建副本文本框是否设为不可编辑(水印名称)
		///  crWordCopyY,crWordCopyN
		/// </summary>		
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void crWordCopyY_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both buttons of a pair when the selection moves, so the Y
			// and N handlers together keep the prefix box enabled exactly while a copy is chosen.
			// The box keeps its text while disabled, but SaveUpload writes "false" instead when N
			// is checked.
			wordcopyName.Enabled=true;
		}
		private void crWordCopyN_CheckedChanged(object sender, System.EventArgs e)
		{
			wordcopyName.Enabled=false;
		}
		#endregion
		#region 图片水印单选按钮(水印图片)
		/// <summary>
		/// imgCopyY,imgCopyN
		/// 判断是否新建副本文本框是否设为不可编辑(水印图片)
		/// </summary>		
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void imgCopyN_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern as the text-watermark pair: the image-watermark prefix box is editable
			// only while a copy is chosen.
			imgCopyName.Enabled=false;
		}

		private void imgCopyY_CheckedChanged(object sender, System.EventArgs e)
		{
			imgCopyName.Enabled=true;
		}
		#endregion

		#region 缩略图选择事件
		/// <summary>
		/// 判断是否新建副本文本框是否设为不可编辑True(新建副本)
		/// </summary>		
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void thumbnailCopyY_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern for the thumbnail copy prefix box.
			thumbnailCopyName.Enabled=true;
		}

		private void thumbnailCopyN_CheckedChanged(object sender, System.EventArgs e)
		{
			thumbnailCopyName.Enabled=false;
		}
		#endregion

		#region 上传大小
		//效验输入：最大目录允许最大值文件大小
		private void maxsize_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Accepts digits, '.' and Backspace; setting Handled drops every other
			// character. Only typed keys pass through here, so text filled in by UpBinder is not
			// filtered. Example: "20.5" can be typed, "20KB" cannot.
			if((e.KeyChar>='0'&&e.KeyChar<='9')||e.KeyChar==(char)Keys.Back|| e.KeyChar=='.' )
			{
				e.Handled=false;
			}
			else
				e.Handled=true;
		}
		//允许上传文件的最大大小
		private void upfile_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same per-key filter as maxsize_Press. Each key is judged on its own, so text such as
			// "1.2.3" can still be typed, and SaveUpload writes the text unchanged.
			if((e.KeyChar>='0'&&e.KeyChar<='9')||e.KeyChar==(char)Keys.Back||e.KeyChar=='.')
			{
				e.Handled=false;
			}
			else
				e.Handled=true;
		}
		#endregion

		#region 缩略图生成大小
		//缩略图宽度
		private void thumbnailw_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter for the thumbnail width; no upper or lower bound on the number is
			// applied here.
			if((e.KeyChar>='0'&&e.KeyChar<='9')||e.KeyChar==(char)Keys.Back||e.KeyChar=='.')
			{
				e.Handled=false;
			}
			else
				e.Handled=true;
		}
		//缩略图高度
		private void thumbnailh_Press(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Same filter for the thumbnail height.
			if((e.KeyChar>='0'&&e.KeyChar<='9')||e.KeyChar==(char)Keys.Back||e.KeyChar=='.')
			{
				e.Handled=false;
			}
			else
				e.Handled=true;
		}
		#endregion

		#region 操作配置文件
		#region 检查是否xml文档的上传配置文件
		/// <summary>
		/// Returns true only when the file parses and the first inferred table has a column for
		/// each of the 23 setting names that UpBinder and SaveUpload use; otherwise it returns
		/// false. Only column names are compared, not the root element's own name.
		/// </summary>
		public bool CheckUpload(string upFile)
		{
			bool flag=true;
			DataSet ds =new DataSet();
			XmlReaderSettings settings=new XmlReaderSettings();
			// DTDs are skipped and no resolver is set, so reading the file fetches no external
			// entities or schemas.
			settings.DtdProcessing=DtdProcessing.Ignore;
			settings.XmlResolver=null;
			using(XmlReader reader=XmlReader.Create(upFile,settings))
			{
				// Schema inference makes the root, with its simple child elements, one table whose
				// columns are the child names, and Tables[0] is that table. A file that cannot be
				// read, such as malformed XML, is not an upload configuration.
				try
				{
					ds.ReadXml(reader);
				}
				catch
				{
					return false;
				}
			}
			// An empty root yields no tables.
			if(ds.Tables.Count==0)
			  return false;
			// The else-if chain stops at the first missing name, and flag stays true only if all
			// 23 names are found.
			if(ds.Tables[0].Columns["maxAllUploadSize"]==null)
			  flag=false;
			else  if(ds.Tables[0].Columns["maxSingleUploadSize"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["autoname"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["allowUpload"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermarkOption"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermark"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermarkName"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermarkText"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermarkImages"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermarkImagesName"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["watermarkImages_path"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["smallImages"]==null)
			flag=false;

			else  if(ds.Tables[0].Columns["smallImagesName"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["smallImagesType"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["smallImagesW"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["smallImagesH"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["delete"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["edit"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["fileListBox"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["fileFilters"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["imagesFilters"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["mediaFilters"]==null)
			flag=false;
			else  if(ds.Tables[0].Columns["templateFilters"]==null)
			flag=false;
	  	    ds.Dispose();
			return flag;
		}

		#endregion

		#region 加载配置
		/// <summary>上传配置文件绑定控件</summary>
		/// <param name="pathname">指定上传配置文件名</param>
		public void UpBinder(string pathname)
		{
			// Copies each setting from the XML into its control: an empty pathname parses the
			// template text from Program.CreateUploadConfig, and anything else is loaded as a file
			// path. Each element is looked up with //configuration/name and skipped when missing,
			// so its control keeps whatever an earlier load or the user left there. Boolean
			// settings use Convert.ToBoolean; any text other than true or false throws
			// FormatException, leaving the settings bound so far in place.
			XmlDocument xmlDoc=new XmlDocument();
			xmlDoc.XmlResolver=null;
			if( pathname=="")
			{
				xmlDoc.LoadXml(Program.CreateUploadConfig());
			}
			else
			{
				xmlDoc.Load(pathname);
			}

			#region 上传目录大小
			if(xmlDoc.SelectSingleNode("//configuration/maxAllUploadSize")!=null)
			{
				dirMaxSize.Text=xmlDoc.SelectSingleNode("//configuration/maxAllUploadSize").InnerText;
			}
			#endregion
			#region 上传文件大小
			if(xmlDoc.SelectSingleNode("//configuration/maxSingleUploadSize")!=null)
			{
				fileMaxSize.Text=xmlDoc.SelectSingleNode("//configuration/maxSingleUploadSize").InnerText;
			}
			#endregion
			#region 自动改名
			if(xmlDoc.SelectSingleNode("//configuration/autoname")!=null)
			{
				// Example: "True" and " false " parse, because case and surrounding white space
				// are ignored; "yes", "1" or an empty element throws FormatException, which
				// button2_Click catches.
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/autoname").InnerText))
				{
					this.autoNameAllow.Checked=true;
				}
				else
					autoNameUnallow.Checked=true;
			}
			#endregion
			#region 允许上传
			if(xmlDoc.SelectSingleNode("//configuration/allowUpload")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/allowUpload").InnerText))
				{
					allowUploadY.Checked=true;
				}
				else
					allowUploadN.Checked=true;					
			}
			#endregion
			#region 界面水印
			if(xmlDoc.SelectSingleNode("//configuration/watermarkOption")!=null)
			{
				// Unlike the boolean settings, this value is a word: only "on" after trimming,
				// matched case-sensitively, selects Open. Any other text, including empty, selects
				// Close, so this setting never throws.
				if(xmlDoc.SelectSingleNode("//configuration/watermarkOption").InnerText.Trim()=="on")
				{
					WaterMarkOpen.Checked=true;
				}
				else
					WaterMarkClose.Checked=true;					
			}
			#endregion
			#region 文字水印
			if(xmlDoc.SelectSingleNode("//configuration/watermark")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/watermark").InnerText))
				{
					wordWaterMarkY.Checked=true;
				}
				else
					wordWaterMarkN.Checked=true;

			}
			#endregion
			#region 新建水印副本(文字水印)
			if(xmlDoc.SelectSingleNode("//configuration/watermarkName")!=null)
			{
				// Each copy setting packs two facts into one element: the text false in any case
				// means no copy, and any other text, including empty, is the copy prefix. A prefix
				// spelled false therefore reads back as no copy.
				if(xmlDoc.SelectSingleNode("//configuration/watermarkName").InnerText.ToLower()=="false")
				{
					crWordCopyN.Checked=true;
				}
				else
				{
					crWordCopyY.Checked=true;
					// Set directly because assigning Checked raises CheckedChanged only when the
					// value actually changes. If crWordCopyY was already checked, its handler would
					// not run.
					wordcopyName.Enabled=true;
					wordcopyName.Text=xmlDoc.SelectSingleNode("//configuration/watermarkName").InnerText;
				}
			}
			#endregion
			#region 水印文字
			if(xmlDoc.SelectSingleNode("//configuration/watermarkText")!=null)
			{
				waterMarkWord.Text=xmlDoc.SelectSingleNode("//configuration/watermarkText").InnerText;
			}
			#endregion
			#region 图片水印
			if(xmlDoc.SelectSingleNode("//configuration/watermarkImages")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/watermarkImages").InnerText))
				{
					imgWaterMarkY.Checked=true;
				}
				else
					imgWaterMarkN.Checked=true;
			}
			#endregion
			#region 新建水印副本(图片水印)
			if(xmlDoc.SelectSingleNode("//configuration/watermarkImagesName")!=null)
			{
				if(xmlDoc.SelectSingleNode("//configuration/watermarkImagesName").InnerText.ToLower()=="false")
				{
					imgCopyN.Checked=true;
				}
				else
				{
					imgCopyY.Checked=true;
					imgCopyName.Enabled=true;
					imgCopyName.Text=xmlDoc.SelectSingleNode("//configuration/watermarkImagesName").InnerText;		
				}
			}
			#endregion
			#region 水印图片路径
			if(xmlDoc.SelectSingleNode("//configuration/watermarkImages_path")!=null)
			{
				waterMarkImgPath.Text=xmlDoc.SelectSingleNode("//configuration/watermarkImages_path").InnerText;		
			}
			#endregion
			#region 生成缩略图
			if(xmlDoc.SelectSingleNode("//configuration/smallImages")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/smallImages").InnerText))
				{
					thumbnailY.Checked=true;
				}
				else
					thumbnailN.Checked=true;
			}
			#endregion
			#region 缩略图副本
			if(xmlDoc.SelectSingleNode("//configuration/smallImagesName")!=null)
			{
				if(xmlDoc.SelectSingleNode("//configuration/smallImagesName").InnerText.ToLower()=="false")
				{
					thumbnailCopyN.Checked=true;
				}
				else
				{
					thumbnailCopyY.Checked=true;
					thumbnailCopyName.Enabled=true;
					thumbnailCopyName.Text=xmlDoc.SelectSingleNode("//configuration/smallImagesName").InnerText;		
				}

			}
			#endregion
			#region 缩放方式
			if(xmlDoc.SelectSingleNode("//configuration/smallImagesType")!=null)
			{
				// Reverse of SaveUpload's mapping: HW, W and H select items 0 to 2 by exact,
				// case-sensitive match, and every other text, Cut or not, selects item 3.
				if(xmlDoc.SelectSingleNode("//configuration/smallImagesType").InnerText=="HW")
				{
					thumbnailType.SelectedIndex=0;
				}
				else if(xmlDoc.SelectSingleNode("//configuration/smallImagesType").InnerText=="W")
				{
					thumbnailType.SelectedIndex=1;
				}
				else
				{
					if(xmlDoc.SelectSingleNode("//configuration/smallImagesType").InnerText=="H")
						thumbnailType.SelectedIndex=2;
					else
						thumbnailType.SelectedIndex=3;
				}
			}
			#endregion
			#region 副本宽度
			if(xmlDoc.SelectSingleNode("//configuration/smallImagesW")!=null)
			{
				thumbnailWidth.Text=xmlDoc.SelectSingleNode("//configuration/smallImagesW").InnerText;
			}
			#endregion
			#region 副本高度
			if(xmlDoc.SelectSingleNode("//configuration/smallImagesH")!=null)
			{
				thumbnailHeight.Text=xmlDoc.SelectSingleNode("//configuration/smallImagesH").InnerText;
			}
			#endregion
			#region delete
			if(xmlDoc.SelectSingleNode("//configuration/delete")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/delete").InnerText))
				{
					delFileY.Checked=true;
				}
				else
					delFileN.Checked=true;
			}
			#endregion
			#region edit
			if(xmlDoc.SelectSingleNode("//configuration/edit")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/edit").InnerText))
				{
					renameFileY.Checked=true;
				}
				else
					renameFileN.Checked=true;
			}
			#endregion
			#region 文件列表显示
			if(xmlDoc.SelectSingleNode("//configuration/fileListBox")!=null)
			{
				if(Convert.ToBoolean(xmlDoc.SelectSingleNode("//configuration/fileListBox").InnerText))
				{
					showListY.Checked=true;
				}
				else
					showListN.Checked=true;
			}
			#endregion
			#region 上传文件类型
			if(xmlDoc.SelectSingleNode("//configuration/fileFilters")!=null)
			{
				UpFileType.Text=xmlDoc.SelectSingleNode("//configuration/fileFilters").InnerText;
			}
			#endregion
			#region 上传图片类型
			if(xmlDoc.SelectSingleNode("//configuration/imagesFilters")!=null)
			{
				UpImgType.Text=xmlDoc.SelectSingleNode("//configuration/imagesFilters").InnerText;
			}
			#endregion
			#region 上传音视频类型
			if(xmlDoc.SelectSingleNode("//configuration/mediaFilters")!=null)
			{
				upMediaType.Text=xmlDoc.SelectSingleNode("//configuration/mediaFilters").InnerText;
			}
			#endregion
			#region 上传模板类型
			if(xmlDoc.SelectSingleNode("//configuration/templateFilters")!=null)
			{
				upTemplateType.Text=xmlDoc.SelectSingleNode("//configuration/templateFilters").InnerText;
			}

			#endregion
				

			// Drops the loaded nodes once every value is in the controls; the document is not used
			// after this.
			xmlDoc.RemoveAll();
		}
		#endregion

		#region 保存配置
		/// <summary>保存上传配置文件</summary>
		/// <param name="strcontent">保存内容</param>
		/// <param name="sFileName">保存上传配置文件名</param>
		/// <param name="type">保存类型</param>
		public void SaveUpload(string strcontent,string sFileName,string type)
		{		
			// Builds the output from a base document plus the controls. For any type except
			// "open", strcontent is XML text to parse; for "open" it is a path to load. Each of
			// the 23 settings is found as a direct child of the root configuration element and its
			// text replaced, or a new element is appended at the end of the root. Elements the
			// form does not handle are kept. A base without a configuration root, a parse error or
			// a write error throws to the caller, which shows the failure message.
			XmlDocument xmlDoc=new XmlDocument();
			xmlDoc.XmlResolver=null;
			if( type!="open")
			{
				xmlDoc.LoadXml(strcontent);
			}
			else
			{
				xmlDoc.Load(strcontent);
			}
			// A relative path from the document node, so only a root element named configuration
			// matches; a nested one is not found.
			XmlNode rootNode=xmlDoc.SelectSingleNode("configuration");
			XmlElement xmle;

			#region 上传目录大小
			// Text boxes are copied exactly as typed; no number or range check happens here.
			xmle=(XmlElement)rootNode.SelectSingleNode("maxAllUploadSize");
			if (xmle!=null)
			{
				xmle.InnerText=this.dirMaxSize.Text;
			}
			else
			{
				xmle=xmlDoc.CreateElement("maxAllUploadSize");
				xmle.InnerText=this.dirMaxSize.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 上传文件大小
			xmle=(XmlElement)rootNode.SelectSingleNode("maxSingleUploadSize");
			if (xmle!=null)
			{
				xmle.InnerText=this.fileMaxSize.Text;
			}
			else
			{
				xmle=xmlDoc.CreateElement("maxSingleUploadSize");
				xmle.InnerText=this.fileMaxSize.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 自动改名
			xmle=(XmlElement)rootNode.SelectSingleNode("autoname");
			if (xmle!=null)
			{
				// If neither button of the pair is checked, an existing element keeps its old text
				// and a newly created one is appended empty; every radio pair below works the same
				// way.
				if(this.autoNameAllow.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.autoNameUnallow.Checked)
				{
					xmle.InnerText="false";
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("autoname");
				if(this.autoNameAllow.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.autoNameUnallow.Checked)
				{
					xmle.InnerText="false";
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 允许上传
			xmle=(XmlElement)rootNode.SelectSingleNode("allowUpload");
			if (xmle!=null)
			{
				if(this.allowUploadY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.allowUploadN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("allowUpload");
				if(this.allowUploadY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.allowUploadN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 界面水印
			xmle=(XmlElement)rootNode.SelectSingleNode("watermarkOption");
			if (xmle!=null)
			{
				if(this.WaterMarkOpen.Checked)
				{
					xmle.InnerText="on";
				}
				else if(this.WaterMarkClose.Checked)
				{
					xmle.InnerText="off";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermarkOption");
				if(this.WaterMarkOpen.Checked)
				{
					xmle.InnerText="on";
				}
				else if(this.WaterMarkClose.Checked)
				{
					xmle.InnerText="off";					
				}
				rootNode.AppendChild(xmle);
			}

			#endregion
	
			#region 文字水印
			xmle=(XmlElement)rootNode.SelectSingleNode("watermark");
			if (xmle!=null)
			{
				if(this.wordWaterMarkY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.wordWaterMarkN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermark");
				if(this.wordWaterMarkY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.wordWaterMarkN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 文字水印副本
			xmle=(XmlElement)rootNode.SelectSingleNode("watermarkName");
			if (xmle!=null)
			{
				// Writes the marker false for no copy, or the prefix text otherwise, which is the
				// form UpBinder reads back. An empty prefix is stored as an empty element, which
				// UpBinder treats as a copy with an empty prefix.
				if(this.crWordCopyN.Checked)
				{
					xmle.InnerText="false";
				}
				else if(this.crWordCopyY.Checked)
				{
					xmle.InnerText=this.wordcopyName.Text;					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermarkName");
				if(this.crWordCopyN.Checked)
				{
					xmle.InnerText="false";
				}
				else if(this.crWordCopyY.Checked)
				{
					xmle.InnerText=this.wordcopyName.Text;					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 水印文字
			xmle=(XmlElement)rootNode.SelectSingleNode("watermarkText");
			if (xmle!=null)
			{
				xmle.InnerText=this.waterMarkWord.Text;
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermarkText");
				xmle.InnerText=this.waterMarkWord.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 打开水印图片
			xmle=(XmlElement)rootNode.SelectSingleNode("watermarkImages");
			if (xmle!=null)
			{
				if(this.imgWaterMarkY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.imgWaterMarkN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermarkImages");
				if(this.imgWaterMarkY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.imgWaterMarkN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 副本类型
			xmle=(XmlElement)rootNode.SelectSingleNode("watermarkImagesName");
			if (xmle!=null)
			{
				if(this.imgCopyN.Checked)
				{
					xmle.InnerText="false";
				}
				else if(this.imgCopyY.Checked)
				{
					xmle.InnerText=this.imgCopyName.Text;					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermarkImagesName");
				if(this.imgCopyN.Checked)
				{
					xmle.InnerText="false";
				}
				else if(this.imgCopyY.Checked)
				{
					xmle.InnerText=this.imgCopyName.Text;					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 水印图片路径
			xmle=(XmlElement)rootNode.SelectSingleNode("watermarkImages_path");
			if (xmle!=null)
			{
				xmle.InnerText=this.waterMarkImgPath.Text;
			}
			else
			{
				xmle=xmlDoc.CreateElement("watermarkImages_path");
				xmle.InnerText=this.waterMarkImgPath.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion
				

			#region 缩略图设置
			xmle=(XmlElement)rootNode.SelectSingleNode("smallImages");
			if (xmle!=null)
			{
				if(this.thumbnailY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.thumbnailN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("smallImages");
				if(this.thumbnailY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.thumbnailN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion
				

			#region 缩略图是否新副本
			xmle=(XmlElement)rootNode.SelectSingleNode("smallImagesName");
			if (xmle!=null)
			{
				if(this.thumbnailCopyN.Checked)
				{
					xmle.InnerText="false";
				}
				else if(this.thumbnailCopyY.Checked)
				{
					xmle.InnerText=this.thumbnailCopyName.Text;					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("smallImagesName");
				if(this.thumbnailCopyN.Checked)
				{
					xmle.InnerText="false";
				}
				else if(this.thumbnailCopyY.Checked)
				{
					xmle.InnerText=this.thumbnailCopyName.Text;					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 缩略图类型

			xmle=(XmlElement)rootNode.SelectSingleNode("smallImagesType");
			if (xmle!=null)
			{
				// With SelectedIndex -1 (nothing selected) no branch writes, so an existing value
				// survives. For example, index 3 stores Cut, which UpBinder maps back to item 3.
				if(this.thumbnailType.SelectedIndex==0)
				{
					xmle.InnerText="HW";
				}
				else if(this.thumbnailType.SelectedIndex==1)
				{
					xmle.InnerText="W";					
				}
				else if(this.thumbnailType.SelectedIndex==2)
				{
					xmle.InnerText="H";					
				}
				else if(this.thumbnailType.SelectedIndex==3)
				{
					xmle.InnerText="Cut";					
				}	
			}
			else
			{
				xmle=xmlDoc.CreateElement("smallImagesType");
				if(this.thumbnailType.SelectedIndex==0)
				{
					xmle.InnerText="HW";
				}
				else if(this.thumbnailType.SelectedIndex==1)
				{
					xmle.InnerText="W";					
				}
				else if(this.thumbnailType.SelectedIndex==2)
				{
					xmle.InnerText="H";					
				}
				else if(this.thumbnailType.SelectedIndex==3)
				{
					xmle.InnerText="Cut";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion
				
			#region 缩略图宽度
			xmle=(XmlElement)rootNode.SelectSingleNode("smallImagesW");
			if (xmle!=null)
			{
				xmle.InnerText=this.thumbnailWidth.Text;
			}
			else
			{
				xmle=xmlDoc.CreateElement("smallImagesW");
				xmle.InnerText=this.thumbnailWidth.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 缩略图高度
			xmle=(XmlElement)rootNode.SelectSingleNode("smallImagesH");
			if (xmle!=null)
			{
				xmle.InnerText=this.thumbnailHeight.Text;
			}
			else
			{
				xmle=xmlDoc.CreateElement("smallImagesH");
				xmle.InnerText=this.thumbnailHeight.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion
				
			#region 删除文件权限
			xmle=(XmlElement)rootNode.SelectSingleNode("delete");
			if (xmle!=null)
			{
				if(this.delFileY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.delFileN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("delete");
				if(this.delFileY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.delFileN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 允许重命名
			xmle=(XmlElement)rootNode.SelectSingleNode("edit");
			if (xmle!=null)
			{
				if(this.renameFileY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.renameFileN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("edit");
				if(this.renameFileY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.renameFileN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 是否允许显示文件列表
			xmle=(XmlElement)rootNode.SelectSingleNode("fileListBox");
			if (xmle!=null)
			{
				if(this.showListY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.showListN.Checked)
				{
					xmle.InnerText="false";					
				}
			}
			else
			{
				xmle=xmlDoc.CreateElement("fileListBox");
				if(this.showListY.Checked)
				{
					xmle.InnerText="true";
				}
				else if(this.showListN.Checked)
				{
					xmle.InnerText="false";					
				}
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 上传文件类型
			xmle=(XmlElement)rootNode.SelectSingleNode("fileFilters");
			if (xmle!=null)
			{
				xmle.InnerText=this.UpFileType.Text;				
			}
			else
			{
				xmle=xmlDoc.CreateElement("fileFilters");
				xmle.InnerText=this.UpFileType.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 上传图片类型
			xmle=(XmlElement)rootNode.SelectSingleNode("imagesFilters");
			if (xmle!=null)
			{
				xmle.InnerText=this.UpImgType.Text;				
			}
			else
			{
				xmle=xmlDoc.CreateElement("imagesFilters");
				xmle.InnerText=this.UpImgType.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 上传音视频类型
			xmle=(XmlElement)rootNode.SelectSingleNode("mediaFilters");
			if (xmle!=null)
			{
				xmle.InnerText=this.upMediaType.Text;				
			}
			else
			{
				xmle=xmlDoc.CreateElement("mediaFilters");
				xmle.InnerText=this.upMediaType.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			#region 上传模板类型
			xmle=(XmlElement)rootNode.SelectSingleNode("templateFilters");
			if (xmle!=null)
			{
				xmle.InnerText=this.upTemplateType.Text;				
			}
			else
			{
				xmle=xmlDoc.CreateElement("templateFilters");
				xmle.InnerText=this.upTemplateType.Text;
				rootNode.AppendChild(xmle);
			}
			#endregion

			// Overwrites any existing file at sFileName without asking; any confirmation comes
			// from the caller's save dialog, and the open-mode close path shows none.
			xmlDoc.Save(sFileName);
		}		
		#endregion
		#endregion

		#region 缩略图设置
		/// <summary>
		/// Only the scaling-type list follows this pair; the width, height and thumbnail-copy
		/// controls stay editable either way.
		/// </summary>
		private void thumbnailY_CheckedChanged(object sender, System.EventArgs e)
		{
			thumbnailType.Enabled=true;
		}

		private void thumbnailN_CheckedChanged(object sender, System.EventArgs e)
		{
			thumbnailType.Enabled=false;
		}
		#endregion

		#region 保存配置文件
		/// <summary>
		/// 修改保存文件
		/// </summary>
		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			// Asks for a target path and writes the configuration there with SaveUpload. A new
			// configuration starts from the template and suggests default. An opened one starts
			// from the opened file and suggests its own path, so confirming saves in place, while
			// choosing another name leaves the opened file unchanged.
			SaveFileDialog saveFileDialog=new SaveFileDialog();
  	        saveFileDialog.DefaultExt="config";
  	        saveFileDialog.CheckPathExists=true;
  	        saveFileDialog.CheckFileExists=false;
  	        saveFileDialog.Title="保存配置文件";
  	        saveFileDialog.AddExtension=true;
  	        saveFileDialog.Filter="配置文件|*.config";
			if(m_sSaveType!="open")
			{
			saveFileDialog.FileName="default";
			}
			else
			{
				saveFileDialog.FileName=oldsavepath;
			}
		  	if(saveFileDialog.ShowDialog()==DialogResult.OK)
			{
				   try
				   {
		 	         if(m_sSaveType!="open")
					 { 
					   // When this button is enabled, the mode is "create" or "open", so this
					   // branch passes "create" and SaveUpload parses the template text.
					   SaveUpload(Program.CreateUploadConfig(),saveFileDialog.FileName,m_sSaveType);
					 }
				     else	
				     {   
				       SaveUpload(m_sSaveFileName,saveFileDialog.FileName,m_sSaveType);
				     }
				     System.Windows.Forms.MessageBox.Show("配置文件已经成功保存","对话框",MessageBoxButtons.OK);
					 // Only New resets this flag, so after one successful save Main_Closed does
					 // not prompt again.
					 m_save=true;
				   }
				   catch
				   {
					   System.Windows.Forms.MessageBox.Show("配置文件保存失败","对话框",MessageBoxButtons.OK);
					   m_save=false;
				   }
			}
		}
		#endregion

		#region 新建配置文件
		/// <summary>
		/// 新建配置文件
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{	
			// Starts a new configuration from the template; the mode becomes "create", so every
			// save rebuilds from Program.CreateUploadConfig rather than from a file. The prefix
			// boxes and the scaling list are disabled first, so after UpBinder("") they are
			// enabled only where binding turns them on.
			UploadPanel.Enabled=true;
			SaveBtn.Enabled=true;
			m_sSaveType="create";
			UploadPanel.Visible=true;
			wordcopyName.Enabled=false;
			imgCopyName.Enabled=false;
			thumbnailType.Enabled=false;
			thumbnailCopyName.Enabled=false;
            //加载上传配置文件属性值调用的方法
            UpBinder("");
			// Cleared after binding so the close prompt covers this new, unsaved configuration
			// even if an earlier one was saved.
			m_save=false;

		}
		#endregion

		#region 打开已有配置文件
		/// <summary>
		/// Opens a chosen file for editing. CheckUpload must accept it before any state changes;
		/// then UpBinder fills the controls and oldsavepath is set, so the Save dialog and the
		/// close prompt point back at this file.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			if(openFile.ShowDialog()==DialogResult.OK)
			{   
                //验证是否上传配置文件
				// The mode and the save base change only for an accepted file, so a rejected one
				// leaves the file being edited, its save button and its close prompt as they were.
				if(CheckUpload(openFile.FileName))
				{
				  m_sSaveFileName=openFile.FileName;
				  m_sSaveType="open";
			      UploadPanel.Enabled=true;
			      SaveBtn.Enabled=true;
				  // Disabled before binding so UpBinder re-enables only the boxes whose copy
				  // element holds a prefix. The scaling list keeps its current state and changes
				  // only through the thumbnail pair's handlers.
				  wordcopyName.Enabled=false;
				  imgCopyName.Enabled=false;
				  thumbnailCopyName.Enabled=false;
				  try
				  {
			        UpBinder(m_sSaveFileName);
				  }
				  catch(FormatException)
				  {
					// A boolean element that holds neither true nor false stops the binding part
					// way, so the controls hold no whole file: nothing is left to save, and the
					// disabled panel also stops the close prompt.
					UploadPanel.Enabled=false;
					SaveBtn.Enabled=false;
					MessageBox.Show("打开失败！\n文件非上传配置文件","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				  }
			      // Set only after a complete bind; on the FormatException path it still names the
			      // previous file.
			      oldsavepath=m_sSaveFileName;
			    }
				else
				{
					MessageBox.Show("打开失败！\n文件非上传配置文件","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
		#endregion

		#region 公司logo点击事件
		/// <summary>
		/// Hands a fixed web address to the shell, which opens it with the system's default
		/// browser.
		/// </summary>
		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example");		
		}

		/// <summary>
		/// Hands a mail address to the shell in the same way, which opens the default mail client.
		/// </summary>
		private void label36_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:webmaster@vendor.example");		
		}

		/// <summary>
		/// Opens the help page the same way as the logo click.
		/// </summary>
		private void label35_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example/dotnettextbox/help/configtool.htm");		
		}
		#endregion


	}
}
