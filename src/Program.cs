/*
 * Starts one of two windows depending on the first command-line argument, and supplies the default
 * upload configuration text. The tests use that text both as the expected content of a new file
 * and as a base to edit.
 */
using System;
using System.Windows.Forms;

namespace Dntb_Config
{
	/// <summary>
	/// 程序入口:默认打开上传配置窗口,参数为menu时打开菜单配置窗口。
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Windows Forms and its common dialogs need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Must run before any form is created, so that controls pick up visual styles.
			Application.EnableVisualStyles();
			// The match is exact and case-sensitive, so "Menu" opens the upload window; any
			// arguments after the first are ignored.
			if(args.Length>0 && args[0]=="menu")
			{
				Application.Run(new MenuConfig());
			}
			else
			{
				Application.Run(new Main());
			}
		}

		/// <summary>
		/// 新建上传配置文件的模板,CheckUpload要求的每个元素各一个。
		/// 大小以KB为单位,类型以逗号隔开。
		/// </summary>
		public static string CreateUploadConfig()
		{
			// Each of the 23 elements appears once, the count the tests assert. For example,
			// 102400 KB is the total limit and 2048 KB is the per-file limit, so 2 MB per file.
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n"
				+"<configuration>\r\n"
				+"  <maxAllUploadSize>102400</maxAllUploadSize>\r\n"
				+"  <maxSingleUploadSize>2048</maxSingleUploadSize>\r\n"
				+"  <autoname>true</autoname>\r\n"
				+"  <allowUpload>true</allowUpload>\r\n"
				+"  <watermarkOption>off</watermarkOption>\r\n"
				+"  <watermark>false</watermark>\r\n"
				+"  <watermarkName>false</watermarkName>\r\n"
				+"  <watermarkText>watermark</watermarkText>\r\n"
				+"  <watermarkImages>false</watermarkImages>\r\n"
				+"  <watermarkImagesName>false</watermarkImagesName>\r\n"
				+"  <watermarkImages_path>img/watermark.gif</watermarkImages_path>\r\n"
				+"  <smallImages>false</smallImages>\r\n"
				+"  <smallImagesName>false</smallImagesName>\r\n"
				+"  <smallImagesType>HW</smallImagesType>\r\n"
				+"  <smallImagesW>100</smallImagesW>\r\n"
				+"  <smallImagesH>100</smallImagesH>\r\n"
				+"  <delete>false</delete>\r\n"
				+"  <edit>false</edit>\r\n"
				+"  <fileListBox>true</fileListBox>\r\n"
				+"  <fileFilters>zip,rar,txt,doc,xls,pdf</fileFilters>\r\n"
				+"  <imagesFilters>jpg,jpeg,gif,png,bmp</imagesFilters>\r\n"
				+"  <mediaFilters>swf,mp3,wma,wmv,avi</mediaFilters>\r\n"
				+"  <templateFilters>htm,html</templateFilters>\r\n"
				+"</configuration>\r\n";
		}
	}
}
