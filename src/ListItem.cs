/*
 * A list entry that pairs a code with a display name; list boxes show only the name, while ID
 * stays readable by callers.
 */
namespace Dntb_Config
{
	/// <summary>
	/// 列表框的一项:ID为写入菜单配置文件的功能代码,Name为显示的功能名称。
	/// </summary>
	public class ListItem
	{
		private string id;
		private string name;

		public ListItem(string id,string name)
		{
			this.id=id;
			this.name=name;
		}

		public string ID
		{
			get{return id;}
		}

		public string Name
		{
			get{return name;}
		}

		/// <summary>
		/// A list box with no display member shows an item by its ToString, so users see Name,
		/// never ID.
		/// </summary>
		public override string ToString()
		{
			return name;
		}
	}
}
