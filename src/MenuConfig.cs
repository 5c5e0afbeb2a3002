/*
 * A Windows form that builds a menu configuration file: editing functions from a fixed catalogue,
 * plus break and blank entries, are moved into one of two area lists and then written out as XML.
 * The load handler fills the catalogue and the break/blank list. One pair of radio buttons picks
 * which of those two source lists is shown. The other pair picks the shown area list and sets the
 * area field, which the add and remove buttons read to find their target list. The save button
 * asks for a file name and passes it to SaveMenu, which writes one element per area item only when
 * its begin and end counters balance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace Dntb_Config
{
	/// <summary>
	/// MenuConfig 的摘要说明。
	/// </summary>
	public class MenuConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposed in Dispose; the setup code never assigns it, so it can be null, which Dispose
		/// checks first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox menuconfigbox;
		private System.Windows.Forms.ListBox functionlistbox;
		private System.Windows.Forms.ListBox leftarealistbox;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.RadioButton rightareamenu;
		private System.Windows.Forms.RadioButton leftareamenu;
		private System.Windows.Forms.ListBox rightarealistbox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.ListBox arealistbox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		//布局添加或删除功能的区域
		public string area="leftarea";
		public MenuConfig()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not from a finalizer;
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Both area list boxes sit at (407,64), and the catalogue and break/blank lists both sit
		/// at (22,64), so each pair shares one slot and the radio click handlers keep one of each
		/// pair visible. The break/blank list keeps single selection, while the other three allow
		/// Ctrl multi-select.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuConfig));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.menuconfigbox = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SaveBtn = new System.Windows.Forms.Button();
			this.rightarealistbox = new System.Windows.Forms.ListBox();
			this.rightareamenu = new System.Windows.Forms.RadioButton();
			this.leftareamenu = new System.Windows.Forms.RadioButton();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.leftarealistbox = new System.Windows.Forms.ListBox();
			this.functionlistbox = new System.Windows.Forms.ListBox();
			this.arealistbox = new System.Windows.Forms.ListBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.menuconfigbox.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(441, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(205, 28);
			this.pictureBox1.TabIndex = 9965;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// menuconfigbox
			// 
			this.menuconfigbox.Controls.Add(this.label3);
			this.menuconfigbox.Controls.Add(this.panel1);
			this.menuconfigbox.Controls.Add(this.label2);
			this.menuconfigbox.Controls.Add(this.label1);
			this.menuconfigbox.Controls.Add(this.SaveBtn);
			this.menuconfigbox.Controls.Add(this.rightarealistbox);
			this.menuconfigbox.Controls.Add(this.rightareamenu);
			this.menuconfigbox.Controls.Add(this.leftareamenu);
			this.menuconfigbox.Controls.Add(this.button4);
			this.menuconfigbox.Controls.Add(this.button3);
			this.menuconfigbox.Controls.Add(this.leftarealistbox);
			this.menuconfigbox.Controls.Add(this.functionlistbox);
			this.menuconfigbox.Controls.Add(this.arealistbox);
			this.menuconfigbox.Location = new System.Drawing.Point(12, 70);
			this.menuconfigbox.Name = "menuconfigbox";
			this.menuconfigbox.Size = new System.Drawing.Size(634, 494);
			this.menuconfigbox.TabIndex = 9967;
			this.menuconfigbox.TabStop = false;
			this.menuconfigbox.Text = "菜单功能配置";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(20, 460);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(275, 12);
			this.label3.TabIndex = 9981;
			this.label3.Text = "按生成并保存配置文件按键即可生成菜单配置文件!";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.radioButton2);
			this.panel1.Controls.Add(this.radioButton1);
			this.panel1.Location = new System.Drawing.Point(22, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(205, 26);
			this.panel1.TabIndex = 9978;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(104, 3);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(83, 16);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "其它的功能";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(0, 3);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(95, 16);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "在线编辑功能";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 447);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(449, 12);
			this.label2.TabIndex = 9980;
			this.label2.Text = "说明:选定左侧列表框的编辑功能后按添加按键即可添加到右侧的配置列表框,完成后";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(264, 211);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(107, 12);
			this.label1.TabIndex = 9976;
			this.label1.Text = "按住Ctrl即可多选!";
			// 
			// SaveBtn
			// 
			this.SaveBtn.Location = new System.Drawing.Point(484, 446);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Size = new System.Drawing.Size(128, 35);
			this.SaveBtn.TabIndex = 9968;
			this.SaveBtn.Text = "生成并保存配置文件";
			this.SaveBtn.UseVisualStyleBackColor = true;
			this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			// 
			// rightarealistbox
			// 
			this.rightarealistbox.FormattingEnabled = true;
			this.rightarealistbox.ItemHeight = 12;
			this.rightarealistbox.Location = new System.Drawing.Point(407, 64);
			this.rightarealistbox.Name = "rightarealistbox";
			this.rightarealistbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.rightarealistbox.Size = new System.Drawing.Size(205, 376);
			this.rightarealistbox.TabIndex = 9973;
			this.rightarealistbox.Visible = false;
			// 
			// rightareamenu
			// 
			this.rightareamenu.AutoSize = true;
			this.rightareamenu.Location = new System.Drawing.Point(514, 35);
			this.rightareamenu.Name = "rightareamenu";
			this.rightareamenu.Size = new System.Drawing.Size(107, 16);
			this.rightareamenu.TabIndex = 9970;
			this.rightareamenu.Text = "菜单栏右侧区域";
			this.rightareamenu.UseVisualStyleBackColor = true;
			this.rightareamenu.Click += new System.EventHandler(this.rightarea_Click);
			// 
			// leftareamenu
			// 
			this.leftareamenu.AutoSize = true;
			this.leftareamenu.Checked = true;
			this.leftareamenu.Location = new System.Drawing.Point(401, 35);
			this.leftareamenu.Name = "leftareamenu";
			this.leftareamenu.Size = new System.Drawing.Size(107, 16);
			this.leftareamenu.TabIndex = 9969;
			this.leftareamenu.TabStop = true;
			this.leftareamenu.Text = "菜单栏左侧区域";
			this.leftareamenu.UseVisualStyleBackColor = true;
			this.leftareamenu.Click += new System.EventHandler(this.leftarea_Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(277, 158);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(76, 34);
			this.button4.TabIndex = 3;
			this.button4.Text = "<<删除";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(277, 79);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(76, 34);
			this.button3.TabIndex = 2;
			this.button3.Text = ">>添加";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// leftarealistbox
			// 
			this.leftarealistbox.FormattingEnabled = true;
			this.leftarealistbox.ItemHeight = 12;
			this.leftarealistbox.Location = new System.Drawing.Point(407, 64);
			this.leftarealistbox.Name = "leftarealistbox";
			this.leftarealistbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.leftarealistbox.Size = new System.Drawing.Size(205, 376);
			this.leftarealistbox.TabIndex = 1;
			// 
			// functionlistbox
			// 
			this.functionlistbox.FormattingEnabled = true;
			this.functionlistbox.ItemHeight = 12;
			this.functionlistbox.Location = new System.Drawing.Point(22, 64);
			this.functionlistbox.Name = "functionlistbox";
			this.functionlistbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.functionlistbox.Size = new System.Drawing.Size(205, 376);
			this.functionlistbox.TabIndex = 0;
			// 
			// arealistbox
			// 
			this.arealistbox.FormattingEnabled = true;
			this.arealistbox.ItemHeight = 12;
			this.arealistbox.Location = new System.Drawing.Point(22, 64);
			this.arealistbox.Name = "arealistbox";
			this.arealistbox.Size = new System.Drawing.Size(205, 376);
			this.arealistbox.TabIndex = 9979;
			this.arealistbox.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label4.Location = new System.Drawing.Point(560, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 9968;
			this.label4.Text = "使用帮助";
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label5.Location = new System.Drawing.Point(481, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 9969;
			this.label5.Text = "问题反馈";
			this.label5.Click += new System.EventHandler(this.label5_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(329, 12);
			this.label6.TabIndex = 9970;
			this.label6.Text = "提示:菜单配置文件请保存在System_dntb/menuconfig目录下!";
			// 
			// MenuConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(656, 575);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.menuconfigbox);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MenuConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DotNetTextBox控件可视化配置工具(菜单功能)";
			this.Load += new System.EventHandler(this.MenuConfig_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.menuconfigbox.ResumeLayout(false);
			this.menuconfigbox.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// The catalogue order set here is the order the user sees; SaveMenu later reads each moved
		/// item's ID, not its display name.
		/// </summary>
		private void MenuConfig_Load(object sender, System.EventArgs e)
		{	
			//添加功能倒左侧
			this.functionlistbox.Items.Add(new ListItem("paragraph","段落格式"));
			this.functionlistbox.Items.Add(new ListItem("specialtype","特殊格式"));
			this.functionlistbox.Items.Add(new ListItem("selfont","选择字体"));
			this.functionlistbox.Items.Add(new ListItem("fontsize","字号"));
			this.functionlistbox.Items.Add(new ListItem("justifyleft","向左对齐"));
			this.functionlistbox.Items.Add(new ListItem("justifycenter","向中靠"));
			this.functionlistbox.Items.Add(new ListItem("justifyright","向右对齐"));
			this.functionlistbox.Items.Add(new ListItem("insertorderedlist","编号列表"));
			this.functionlistbox.Items.Add(new ListItem("insertunorderedlist","列表项"));
			this.functionlistbox.Items.Add(new ListItem("outdent","取消缩进"));
			this.functionlistbox.Items.Add(new ListItem("indent","缩进"));
			this.functionlistbox.Items.Add(new ListItem("undo","撤消"));
			this.functionlistbox.Items.Add(new ListItem("redo","恢复"));
			this.functionlistbox.Items.Add(new ListItem("removeformat","清除文本格式"));
			this.functionlistbox.Items.Add(new ListItem("delete","删除"));
			this.functionlistbox.Items.Add(new ListItem("cut","剪切"));
			this.functionlistbox.Items.Add(new ListItem("copy","复制"));
			this.functionlistbox.Items.Add(new ListItem("paste","粘贴"));
			this.functionlistbox.Items.Add(new ListItem("pastetext","粘贴文本"));
			this.functionlistbox.Items.Add(new ListItem("pasteword","粘贴Word"));
			this.functionlistbox.Items.Add(new ListItem("printer","打印页面"));
			this.functionlistbox.Items.Add(new ListItem("bold","粗体"));
			this.functionlistbox.Items.Add(new ListItem("italic","斜体"));
			this.functionlistbox.Items.Add(new ListItem("underline","下划线"));
			this.functionlistbox.Items.Add(new ListItem("inserthorizontalrule","插入水平线"));
			this.functionlistbox.Items.Add(new ListItem("font","设置字体颜色"));
			this.functionlistbox.Items.Add(new ListItem("bgcolor","设置表格或字体的背景色"));
			this.functionlistbox.Items.Add(new ListItem("createlink","插入或修改超链接"));
			this.functionlistbox.Items.Add(new ListItem("insertfile","上传文件功能"));
			this.functionlistbox.Items.Add(new ListItem("insertimage","上传图片功能"));
			this.functionlistbox.Items.Add(new ListItem("insertmedia","上传自动播放媒体功能"));
			this.functionlistbox.Items.Add(new ListItem("inserttemplate","上传模板页功能"));
			this.functionlistbox.Items.Add(new ListItem("plugin_word","导入WORD文档"));
			this.functionlistbox.Items.Add(new ListItem("plugin_code","插入高亮代码"));
			this.functionlistbox.Items.Add(new ListItem("plugin_fieldset","插入网页方框"));
			this.functionlistbox.Items.Add(new ListItem("paper","插入信纸"));
			this.functionlistbox.Items.Add(new ListItem("search","查找替换"));
			this.functionlistbox.Items.Add(new ListItem("emot","插入表情图标"));
			this.functionlistbox.Items.Add(new ListItem("table","插入或修改网页表格"));
			this.functionlistbox.Items.Add(new ListItem("sub","下标"));
			this.functionlistbox.Items.Add(new ListItem("sup","上标"));
			this.functionlistbox.Items.Add(new ListItem("getpage","远程页面信息采集"));
			this.functionlistbox.Items.Add(new ListItem("excel","插入Excel"));
			this.functionlistbox.Items.Add(new ListItem("symbol","插入特殊字符"));
			this.functionlistbox.Items.Add(new ListItem("time","插入当前时间"));
			this.functionlistbox.Items.Add(new ListItem("date","插入日期"));
			this.functionlistbox.Items.Add(new ListItem("icq","插入ICQ号码在线检测图标"));
			this.functionlistbox.Items.Add(new ListItem("msn","插入MSN号码在线检测图标"));
			this.functionlistbox.Items.Add(new ListItem("qq","插入QQ号码在线检测图标"));
			this.functionlistbox.Items.Add(new ListItem("calculator","辅助计算器"));
			this.functionlistbox.Items.Add(new ListItem("quote","引用样式"));
			this.functionlistbox.Items.Add(new ListItem("code","代码样式"));
			this.functionlistbox.Items.Add(new ListItem("help","在线帮助中心"));
			this.functionlistbox.DisplayMember="Name";
			this.functionlistbox.ValueMember="ID";

			//添加功能到左侧
			this.arealistbox.Items.Add(new ListItem("br","换行"));
			this.arealistbox.Items.Add(new ListItem("blank","空格"));
			this.arealistbox.DisplayMember="Name";
			this.arealistbox.ValueMember="ID";
			// Preselects the first function, so pressing add right after opening already moves an
			// item.
			this.functionlistbox.SelectedIndex=0;

		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			ListBox.SelectedObjectCollection collDest;
			// Source is the catalogue when the editing-function radio is checked, otherwise the
			// break/blank list, whose single selection yields at most one item.
			if (this.radioButton1.Checked==true)
			{
				collDest = functionlistbox.SelectedItems;
			}
			else
			{
				collDest = this.arealistbox.SelectedItems;
			}
			// Walks backwards because removing an item from functionlistbox also drops it from
			// SelectedItems; with 3 selected, removing index 2 first leaves indexes 1 and 0 still
			// valid.
			for (int n = collDest.Count - 1; n >= 0; n--)
			{
				// The target list depends on the area field. It is set only by the two area radio
				// handlers and starts as "leftarea" to match the initially checked leftareamenu.
				switch(this.area)
				{
					case "leftarea":
						leftarealistbox.Items.Add(collDest[n]);
						break;
					case "rightarea":
						rightarealistbox.Items.Add(collDest[n]);
						break;
				}
				// Only catalogue items are moved; break and blank entries are copied, so the same
				// entry can be added any number of times to either area.
				if (this.radioButton1.Checked==true)
				{
					functionlistbox.Items.Remove(collDest[n]);
				}				
			}			
		}

		private void button4_Click(object sender, System.EventArgs e)
		{			
			// Stays null unless area holds one of the two names the radio handlers set.
			ListBox.SelectedObjectCollection collDest = null;
			switch(this.area)
			{
				case "leftarea":
					collDest = leftarealistbox.SelectedItems;
					break;
				case "rightarea":
					collDest = rightarealistbox.SelectedItems;
					break;
			}
			// Backwards for the same reason as in add: each Remove below shrinks the SelectedItems
			// collection being indexed.
			for (int n = collDest.Count - 1; n >= 0; n--)
			{
				// An editing function returns to the function list, whichever radio button is
				// checked. A break or blank entry is one of arealistbox's own items, which stay
				// there, so it is only removed from the area list.
				if (!this.arealistbox.Items.Contains(collDest[n]))
				{
					// Returned functions go to the end of the catalogue, not back to their
					// load-time position.
					functionlistbox.Items.Add(collDest[n]);
				}				
				switch(this.area)
				{
					case "leftarea":
						leftarealistbox.Items.Remove(collDest[n]);
						break;
					case "rightarea":
						rightarealistbox.Items.Remove(collDest[n]);
						break;
				}
			}			
		}

		/// <summary>
		/// Switching area only changes visibility and the add/remove target; items already in the
		/// other list stay there and are still saved.
		/// </summary>
		private void rightarea_Click(object sender, System.EventArgs e)
		{
			this.leftarealistbox.Visible=false;
			this.rightarealistbox.Visible=true;
			this.area="rightarea";
		}

		private void leftarea_Click(object sender, System.EventArgs e)
		{
			this.leftarealistbox.Visible=true;
			this.rightarealistbox.Visible=false;
			this.area="leftarea";		
		}

		/// <summary>
		/// Suggests the name default, appends .config when the user omits an extension, and
		/// requires an existing folder while allowing a new file.
		/// </summary>
		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog=new SaveFileDialog();
			saveFileDialog.DefaultExt="config";
			saveFileDialog.CheckPathExists=true;
			saveFileDialog.CheckFileExists=false;			
			saveFileDialog.Title="保存配置文件";
			saveFileDialog.AddExtension=true;
			saveFileDialog.Filter="配置文件|*.config";
			saveFileDialog.FileName="default";
			if (saveFileDialog.ShowDialog()==DialogResult.OK)
			{
				try			
				{	
					// A false result means SaveMenu wrote nothing because the counts did not
					// balance; exceptions from building or writing the file land in the catch
					// below.
					if (SaveMenu(saveFileDialog.FileName))
					{
						MessageBox.Show("配置文件已经成功保存","对话框",MessageBoxButtons.OK);
					}
					else
					{
						MessageBox.Show("配置文件保存失败!所有区域定义的开始标记和结束标记必须配对使用,请检查配置!","对话框",MessageBoxButtons.OK);
					}
				}
				catch
				{
					MessageBox.Show("配置文件因不明原因保存失败","对话框",MessageBoxButtons.OK);
				}
			}
		}
		/// <summary>
		/// 保存菜单
		/// </summary>
		public bool SaveMenu(string sFileName)
		{            
			// Builds a utf-8 declaration and a configuration root, appends a child for every
			// left-area item and then every right-area item, and writes sFileName only if the
			// counters match, returning whether it wrote.
			XmlDocument doc = new XmlDocument();
  
			//使用XmlDocument的CreateXmlDeclaration方法创建一个声明节点。
			XmlDeclaration xmldecl;
			xmldecl = doc.CreateXmlDeclaration("1.0","utf-8",null);

			//加入节点；
			doc.AppendChild(xmldecl);

				
			//创建一个配置文件节点；
			XmlElement root=doc.CreateElement("configuration");

			//加入到元类配置文件的末尾
			doc.AppendChild(root);

			//检查是否嵌套是否正确
			int leftbegin=0;
			// Both loops add to these counters by item ID, regardless of the list the item came
			// from: toolbarshow and toolbarshowend go to the left pair, toolbarhide and
			// toolbarhideend to the right pair.
			int leftend=0;
			int rightbegin=0;
			int rightend=0;
			int fildbegin=0;
			int fildend=0;
			//创建左侧元素
			System.Xml.XmlNode node;
			foreach (ListItem item in this.leftarealistbox.Items)
			{
				// Any ID containing plugin becomes a plugin element with fixed text instead of an
				// area element; word is tested before code, and anything else maps to
				// plugin_command, so plugin_code yields plugin_openwin with the code-window text.
				if (item.ID.IndexOf("plugin")!=-1)
				{
					if (item.ID.IndexOf("word")!= -1)
					{
						node=doc.CreateElement("plugin_openwin"); 
						node.InnerText="wordfunction,importword.aspx,img/word.gif,350,100";  
					}
					else if(item.ID.IndexOf("code")!=-1)
					{
						node=doc.CreateElement("plugin_openwin"); 
						node.InnerText="插入高亮代码,pasteCode.aspx,img/code2.gif,600,500";
					}
					else
					{
						node=doc.CreateElement("plugin_command"); 
						node.InnerText="插入网页方框,InsertFieldset,img/fieldset.gif";
					}					
				}
				else
				{
					//加一个子节点
					node=doc.CreateElement("leftarea");  
					// A plain item stores its ID as text, so bold becomes
					// <leftarea>bold</leftarea>.
					node.InnerText=item.ID;  
				}				
				// Plugin elements carry no area name, so in the file only their position among the
				// other elements shows which list they came from; all left items precede all right
				// items.
				root.AppendChild(node); 
				switch(item.ID)
				{
					case "toolbarshow":
						leftbegin=leftbegin+1;
						break;
					case "toolbarshowend":
						leftend=leftend+1;
						break;
					case "toolbarhide":
						rightbegin=rightbegin+1;
						break;
					case "toolbarhideend":
						rightend=rightend+1;
						break; 
				}
			}

			//创建右侧元素
			foreach (ListItem item in this.rightarealistbox.Items)
			{
				// Same plugin mapping as the left loop; the two must be changed together to stay
				// consistent.
				if (item.ID.IndexOf("plugin")!=-1)
				{					
					if (item.ID.IndexOf("word")!=-1)
					{
						node=doc.CreateElement("plugin_openwin"); 
						node.InnerText="wordfunction,importword.aspx,img/word.gif,350,100";  
					}
					else if(item.ID.IndexOf("code")!=-1)
					{
						node=doc.CreateElement("plugin_openwin"); 
						node.InnerText="插入高亮代码,pasteCode.aspx,img/code2.gif,600,500";
					}
					else
					{
						node=doc.CreateElement("plugin_command"); 
						node.InnerText="插入网页方框,InsertFieldset,img/fieldset.gif";
					}					
				}
				else
				{

					// For example, a break entry added to the right area becomes
					// <rightarea>br</rightarea>.
					node=doc.CreateElement("rightarea");  
					node.InnerText=item.ID;  
				}
				root.AppendChild(node);
				switch(item.ID)
				{
					case "toolbarshow":
						leftbegin=leftbegin+1;
						break;
					case "toolbarshowend":
						leftend=leftend+1;
						break;
					case "toolbarhide":
						rightbegin=rightbegin+1;
						break;
					case "toolbarhideend":
						rightend=rightend+1;
						break;
				}
			}
			//保存文件
			if (leftbegin==leftend && rightbegin==rightend && fildbegin==fildend)
			{
				doc.Save(sFileName);	
				return true;
			}
			else
			{
				return false;
			}
			
		}

		/// <summary>
		/// Only visibility changes; the add button decides its source from radioButton1, and any
		/// selection in the hidden list is kept.
		/// </summary>
		private void radioButton2_Click(object sender, System.EventArgs e)
		{
			this.functionlistbox.Visible=false;
			this.arealistbox.Visible=true;
		}

		private void radioButton1_Click(object sender, System.EventArgs e)
		{
			this.functionlistbox.Visible=true;
			this.arealistbox.Visible=false;
		}

		/// <summary>
		/// Hands the address to the shell, which opens it with the default handler; label5 does the
		/// same with a mail link and pictureBox1 with the site's front page.
		/// </summary>
		private void label4_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example/dotnettextbox/help/configtool.htm");	  		
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example");	  		
		}

		private void label5_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("mailto:support@vendor.example");	  		
		}
	}
}
