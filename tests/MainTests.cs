/*
 * Drives the upload configuration window through its controls and its public methods. Each test
 * gets a fresh temporary directory and a shown form. Files are built by editing the template with
 * Write, checked with CheckUpload, bound with UpBinder, then saved with SaveUpload and read back
 * with Root. OpenThroughButton runs the real open button, using a timer that accepts each modal
 * dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

[assembly: RequiresSTA]

namespace Dntb_Config.Tests
{
	/// <summary>
	/// 上传配置窗口:对话框会阻塞测试,所以按钮背后的公共方法直接调用。
	/// </summary>
	[TestFixture]
	public class MainTests
	{
		private Main form;
		private string dir;

		[SetUp]
		public void Start()
		{
			// The per-test directory isolates written files, and Stop deletes it recursively.
			dir=Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			form=new Main();
			// The form is shown because PerformClick does nothing for a control that cannot be
			// selected, which includes controls on a form that is not shown.
			form.Show();
		}

		[TearDown]
		public void Stop()
		{
			// 已保存时关闭窗口不再提示
			form.m_save=true;
			form.Close();
			Directory.Delete(dir,true);
		}

		private T Get<T>(string name) where T:Control
		{
			// Searches nested containers too. An unknown name throws IndexOutOfRangeException
			// rather than returning null.
			return (T)form.Controls.Find(name,true)[0];
		}

		/// <summary>模板另存为文件,每对参数为元素名和新值,值为null时删除该元素</summary>
		private string Write(string name,params string[] pairs)
		{
			XmlDocument doc=new XmlDocument();
			doc.LoadXml(Program.CreateUploadConfig());
			// Pairs are read two at a time, so an odd count throws on pairs[i+1]. A missing name
			// is appended first, so ("extra","keep") adds a 24th child, and a null value for an
			// absent name appends and then removes it.
			for(int i=0;i<pairs.Length;i+=2)
			{
				XmlNode node=doc.DocumentElement.SelectSingleNode(pairs[i]);
				if(node==null)
				{
					node=doc.DocumentElement.AppendChild(doc.CreateElement(pairs[i]));
				}
				if(pairs[i+1]==null)
				{
					doc.DocumentElement.RemoveChild(node);
				}
				else
				{
					node.InnerText=pairs[i+1];
				}
			}
			string path=Path.Combine(dir,name);
			doc.Save(path);
			return path;
		}

		private static XmlElement Root(string path)
		{
			XmlDocument doc=new XmlDocument();
			doc.Load(path);
			return doc.DocumentElement;
		}

		/// <summary>从只有根元素的文档保存,每个元素都取自控件</summary>
		private XmlElement SaveControls(string name)
		{
			string path=Path.Combine(dir,name);
			form.SaveUpload("<configuration/>",path,"create");
			return Root(path);
		}

		/// <summary>经打开按钮打开文件:打开对话框以path确认,随后的消息框也确认,返回消息框的标题</summary>
		private string OpenThroughButton(string path)
		{
			string message="";
			Form handled=null;
			((FileDialog)typeof(Main).GetField("openFile",BindingFlags.Instance|BindingFlags.NonPublic).GetValue(form)).FileName=path;
			// The open button shows modal dialogs and blocks PerformClick. A Windows Forms timer
			// still ticks inside their message loops and dismisses each new topmost form.
			Timer timer=new Timer();
			timer.Interval=100;
			timer.Tick+=delegate
			{
				// 弹出的对话框排在OpenForms的最后:先是打开对话框,后是消息框
				Form last=Application.OpenForms[Application.OpenForms.Count-1];
				// handled skips a form that was already accepted but is not yet closed. Only the
				// second form's caption is kept, so message stays empty if no message box follows.
				if(last!=form&&last!=handled)
				{
					if(handled!=null)
					{
						message=last.Text;
					}
					handled=last;
					// A form that has no AcceptButton throws NullReferenceException here, inside
					// the tick.
					last.AcceptButton.PerformClick();
				}
			};
			timer.Start();
			Get<Button>("button2").PerformClick();
			// Disposing stops the timer, so it cannot click forms in later steps.
			timer.Dispose();
			return message;
		}

		private static void AssertSameValues(XmlElement expected,XmlElement actual)
		{
			// 23 is the template's element count. Elements found only in actual go unchecked, and
			// an element missing from actual throws on the null indexer result.
			Assert.AreEqual(23,expected.ChildNodes.Count);
			foreach(XmlNode node in expected.ChildNodes)
			{
				Assert.AreEqual(node.InnerText,actual[node.Name].InnerText,node.Name);
			}
		}

		[Test]
		public void StartKeepsPanelAndSaveDisabledAndShowsLogoAndIcon()
		{
			Assert.IsFalse(Get<GroupBox>("UploadPanel").Enabled);
			Assert.IsFalse(Get<Button>("SaveBtn").Enabled);
			// The exact 205x28 size and 32-pixel width show that the logo and icon resources
			// loaded.
			Assert.AreEqual(new Size(205,28),Get<PictureBox>("pictureBox1").Image.Size);
			Assert.AreEqual(32,form.Icon.Width);
		}

		[Test]
		public void NewFillsEveryControlFromTheTemplate()
		{
			Get<Button>("button1").PerformClick();
			Assert.IsTrue(Get<GroupBox>("UploadPanel").Enabled);
			Assert.IsTrue(Get<Button>("SaveBtn").Enabled);
			XmlDocument template=new XmlDocument();
			template.LoadXml(Program.CreateUploadConfig());
			AssertSameValues(template.DocumentElement,SaveControls("new.config"));
		}

		[Test]
		public void OpenAcceptsACompleteFileAndRefusesOneLackingAnElement()
		{
			// good carries non-template values, so the binding checks below can tell it apart from
			// the template; bad lacks templateFilters.
			string good=Write("good.config","smallImagesW","640","watermarkOption","on");
			string bad=Write("bad.config","templateFilters",null);
			Assert.IsFalse(form.CheckUpload(bad));
			Assert.IsFalse(Get<GroupBox>("UploadPanel").Enabled);
			Assert.IsTrue(form.CheckUpload(good));
			form.UpBinder(good);
			Assert.AreEqual("640",Get<TextBox>("thumbnailWidth").Text);
			Assert.IsTrue(Get<RadioButton>("WaterMarkOpen").Checked);

			// 读不出的文件(格式错误、根元素为空)同样不是上传配置文件
			string unreadable=Path.Combine(dir,"unreadable.config");
			foreach(string text in new string[]{"<configuration><autoname>","<configuration/>"})
			{
				File.WriteAllText(unreadable,text);
				Assert.IsFalse(form.CheckUpload(unreadable),text);
			}

			// 新建后打开被拒绝的文件,新建的配置照旧可编辑、保存
			Get<Button>("button1").PerformClick();
			Assert.AreEqual("错误",OpenThroughButton(bad));
			Assert.IsTrue(Get<GroupBox>("UploadPanel").Enabled);
			// The save mode set by New survives the refused open.
			Assert.AreEqual("create",form.m_sSaveType);

			// 布尔元素的值无法识别时绑定中断,界面上不再有可保存的文件
			Assert.AreEqual("错误",OpenThroughButton(Write("yes.config","autoname","yes")));
			Assert.IsFalse(Get<GroupBox>("UploadPanel").Enabled);
			Assert.IsFalse(Get<Button>("SaveBtn").Enabled);
		}

		[Test]
		public void SaveWritesANewFileFromTheTemplateAndAnOpenedFileFromItself()
		{
			Get<Button>("button1").PerformClick();
			Get<TextBox>("dirMaxSize").Text="500";
			Get<RadioButton>("allowUploadN").PerformClick();
			string created=Path.Combine(dir,"created.config");
			// With m_sSaveType from New and the template as the base, control values are written
			// over the template elements.
			form.SaveUpload(Program.CreateUploadConfig(),created,form.m_sSaveType);
			Assert.AreEqual("500",Root(created)["maxAllUploadSize"].InnerText);
			Assert.AreEqual("false",Root(created)["allowUpload"].InnerText);

			string opened=Write("opened.config","extra","keep");
			form.UpBinder(opened);
			Get<TextBox>("UpFileType").Text="zip";
			string copy=Path.Combine(dir,"copy.config");
			// In "open" mode the opened file is the base, so an element the form has no control
			// for, such as extra, is carried into the copy.
			form.SaveUpload(opened,copy,"open");
			Assert.AreEqual("keep",Root(copy)["extra"].InnerText);
			Assert.AreEqual("zip",Root(copy)["fileFilters"].InnerText);
		}

		[Test]
		public void ASavedFileOpensAgainWithTheSameValues()
		{
			Get<Button>("button1").PerformClick();
			// These buttons and texts differ from the template, so a value lost between saving and
			// binding shows up as a mismatch.
			foreach(string name in new string[]{"autoNameUnallow","WaterMarkOpen","wordWaterMarkY","crWordCopyY","imgWaterMarkY","imgCopyY","thumbnailY","thumbnailCopyY","delFileY","renameFileY","showListN"})
			{
				Get<RadioButton>(name).PerformClick();
			}
			Get<TextBox>("wordcopyName").Text="w_";
			Get<TextBox>("imgCopyName").Text="i_";
			Get<TextBox>("thumbnailCopyName").Text="s_";
			// Setting index 3 throws ArgumentOutOfRangeException unless the combo box holds at
			// least four entries.
			Get<ComboBox>("thumbnailType").SelectedIndex=3;
			string saved=Path.Combine(dir,"saved.config");
			form.SaveUpload(Program.CreateUploadConfig(),saved,"create");

			Assert.IsTrue(form.CheckUpload(saved));
			Get<Button>("button1").PerformClick();
			form.UpBinder(saved);
			AssertSameValues(Root(saved),SaveControls("again.config"));
		}

		[Test]
		public void SizeBoxesTakeOnlyDigitsDotAndBackspace()
		{
			// OnKeyPress is protected, so reflection calls it; it raises the box's KeyPress
			// handlers without a real keystroke.
			MethodInfo press=typeof(Control).GetMethod("OnKeyPress",BindingFlags.Instance|BindingFlags.NonPublic);
			foreach(string name in new string[]{"dirMaxSize","fileMaxSize","thumbnailWidth","thumbnailHeight"})
			{
				foreach(char key in "K5.\b")
				{
					KeyPressEventArgs e=new KeyPressEventArgs(key);
					press.Invoke(Get<TextBox>(name),new object[]{e});
					// Only 'K' must be marked handled, which means rejected; '5', '.' and
					// backspace (code 8) pass through.
					Assert.AreEqual(key=='K',e.Handled,name+" "+(int)key);
				}
			}
		}

		[Test]
		public void PrefixBoxesAndScaleTypeFollowTheirButtons()
		{
			Get<Button>("button1").PerformClick();
			// Each row gives the yes button, the no button and the dependent control; the last row
			// ties the scale type box to the thumbnail choice.
			string[,] groups={{"crWordCopyY","crWordCopyN","wordcopyName"},{"imgCopyY","imgCopyN","imgCopyName"},{"thumbnailCopyY","thumbnailCopyN","thumbnailCopyName"},{"thumbnailY","thumbnailN","thumbnailType"}};
			for(int i=0;i<groups.GetLength(0);i++)
			{
				Get<RadioButton>(groups[i,0]).PerformClick();
				Assert.IsTrue(Get<Control>(groups[i,2]).Enabled,groups[i,0]);
				Get<RadioButton>(groups[i,1]).PerformClick();
				Assert.IsFalse(Get<Control>(groups[i,2]).Enabled,groups[i,1]);
			}
		}

		[Test]
		public void OpeningAPrefixFileAgainKeepsItsPrefixBoxesEnabled()
		{
			string path=Write("prefix.config","watermarkName","w_","watermarkImagesName","i_","smallImagesName","s_");
			string[] boxes={"wordcopyName","imgCopyName","thumbnailCopyName"};
			Get<Button>("button1").PerformClick();
			// On the second pass the boxes start disabled while their texts already hold the
			// prefixes, and binding must still enable them.
			for(int open=0;open<2;open++)
			{
				// 与button2_Click相同:先禁用副本前缀框,再绑定
				foreach(string box in boxes)
				{
					Get<TextBox>(box).Enabled=false;
				}
				form.UpBinder(path);
			}
			foreach(string box in boxes)
			{
				Assert.IsTrue(Get<TextBox>(box).Enabled,box);
			}
		}
	}
}
