/*
 * Checks the menu configuration window through its list boxes and buttons. Functions move between
 * the function list and the left or right area, while breaks are copied from a fixed list.
 * SaveMenu writes one element per area entry. Select and Names work by display name, which
 * ListItem supplies through ToString.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace Dntb_Config.Tests
{
	/// <summary>
	/// 菜单配置窗口:按钮经控件的Click触发,保存对话框背后的SaveMenu直接调用。
	/// </summary>
	[TestFixture]
	public class MenuConfigTests
	{
		private MenuConfig form;
		private ListBox functions;
		private ListBox left;
		private ListBox right;

		[SetUp]
		public void Start()
		{
			form=new MenuConfig();
			form.Show();
			functions=Get<ListBox>("functionlistbox");
			left=Get<ListBox>("leftarealistbox");
			right=Get<ListBox>("rightarealistbox");
		}

		[TearDown]
		public void Stop()
		{
			form.Close();
		}

		private T Get<T>(string name) where T:Control
		{
			return (T)form.Controls.Find(name,true)[0];
		}

		/// <summary>按显示的名称选中列表项(按住Ctrl多选)</summary>
		private static void Select(ListBox list,params string[] names)
		{
			// Clears first so earlier selections never carry over. A name not in the list gives
			// -1, and SetSelected then throws.
			list.ClearSelected();
			foreach(string name in names)
			{
				list.SetSelected(list.FindStringExact(name),true);
			}
		}

		private static string[] Names(ListBox list)
		{
			string[] names=new string[list.Items.Count];
			for(int i=0;i<names.Length;i++)
			{
				// GetItemText returns the shown text, which for ListItem is its Name.
				names[i]=list.GetItemText(list.Items[i]);
			}
			return names;
		}

		[Test]
		public void StartListsTheFunctionsByNameWithTheFirstSelected()
		{
			// All 53 functions start in the list; only the left area is visible at first.
			Assert.AreEqual(53,functions.Items.Count);
			Assert.AreEqual(0,functions.SelectedIndex);
			Assert.AreEqual("段落格式",functions.Text);
			Assert.IsTrue(left.Visible);
			Assert.IsFalse(right.Visible);
			Assert.AreEqual(new Size(205,28),Get<PictureBox>("pictureBox1").Image.Size);
			Assert.AreEqual(32,form.Icon.Width);
		}

		[Test]
		public void AddMovesSelectedFunctionsAndCopiesBreaksIntoTheChosenArea()
		{
			Select(functions,"粗体","斜体");
			Get<Button>("button3").PerformClick();
			CollectionAssert.AreEquivalent(new string[]{"粗体","斜体"},Names(left));
			// Adding moves the functions out of the source list, so each function sits in one area
			// at most.
			Assert.AreEqual(-1,functions.FindStringExact("粗体"));
			Assert.AreEqual(-1,functions.FindStringExact("斜体"));

			Get<RadioButton>("rightareamenu").PerformClick();
			Get<RadioButton>("radioButton2").PerformClick();
			Select(Get<ListBox>("arealistbox"),"换行");
			Get<Button>("button3").PerformClick();
			Assert.AreEqual(new string[]{"换行"},Names(right));
			// Breaks are copied, so the break list keeps both of its entries.
			Assert.AreEqual(2,Get<ListBox>("arealistbox").Items.Count);
		}

		[Test]
		public void RemoveReturnsFunctionsAndDropsBreaks()
		{
			Select(functions,"粗体");
			Get<Button>("button3").PerformClick();
			Select(left,"粗体");
			Get<Button>("button4").PerformClick();
			Assert.AreEqual(0,left.Items.Count);
			Assert.AreNotEqual(-1,functions.FindStringExact("粗体"));

			Get<RadioButton>("radioButton2").PerformClick();
			Select(Get<ListBox>("arealistbox"),"空格");
			Get<Button>("button3").PerformClick();
			Select(left,"空格");
			Get<Button>("button4").PerformClick();
			Assert.AreEqual(0,left.Items.Count);
			Assert.AreEqual(-1,functions.FindStringExact("空格"));

			// 删除与所选的来源无关:编辑功能总回到功能列表,空格从不进入
			Select(Get<ListBox>("arealistbox"),"空格");
			Get<Button>("button3").PerformClick();
			Get<RadioButton>("radioButton1").PerformClick();
			Select(functions,"粗体");
			Get<Button>("button3").PerformClick();
			Select(left,"空格");
			Get<Button>("button4").PerformClick();
			Assert.AreEqual(-1,functions.FindStringExact("空格"));
			Get<RadioButton>("radioButton2").PerformClick();
			Select(left,"粗体");
			Get<Button>("button4").PerformClick();
			Assert.AreEqual(0,left.Items.Count);
			Assert.AreNotEqual(-1,functions.FindStringExact("粗体"));
		}

		[Test]
		public void GenerateWritesOneElementPerEntryInListOrder()
		{
			foreach(string name in new string[]{"导入WORD文档","粗体"})
			{
				Select(functions,name);
				Get<Button>("button3").PerformClick();
			}
			Get<RadioButton>("rightareamenu").PerformClick();
			foreach(string name in new string[]{"插入网页方框","插入高亮代码"})
			{
				Select(functions,name);
				Get<Button>("button3").PerformClick();
			}
			Get<RadioButton>("radioButton2").PerformClick();
			Select(Get<ListBox>("arealistbox"),"换行");
			Get<Button>("button3").PerformClick();

			// GetTempFileName creates an empty file, and finally deletes it even when an assertion
			// fails.
			string path=Path.GetTempFileName();
			try
			{
				Assert.IsTrue(form.SaveMenu(path));
				XmlDocument doc=new XmlDocument();
				doc.Load(path);
				// Left entries come before right ones, each in list order. Plain functions and
				// breaks become a leftarea or rightarea element holding their code, while plugin
				// entries get their own element name with comma-separated fields.
				string[] expected={
					"plugin_openwin:wordfunction,importword.aspx,img/word.gif,350,100",
					"leftarea:bold",
					"plugin_command:插入网页方框,InsertFieldset,img/fieldset.gif",
					"plugin_openwin:插入高亮代码,pasteCode.aspx,img/code2.gif,600,500",
					"rightarea:br"};
				Assert.AreEqual(expected.Length,doc.DocumentElement.ChildNodes.Count);
				for(int i=0;i<expected.Length;i++)
				{
					XmlNode node=doc.DocumentElement.ChildNodes[i];
					Assert.AreEqual(expected[i],node.Name+":"+node.InnerText);
				}

				// 区域开始标记没有结束标记时不保存
				File.Delete(path);
				// Adding straight to Items bypasses the buttons and leaves a start marker with no
				// end marker.
				left.Items.Add(new ListItem("toolbarshow","显示区域开始"));
				Assert.IsFalse(form.SaveMenu(path));
				// A refused save writes no file, which is why the file was deleted first.
				Assert.IsFalse(File.Exists(path));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
