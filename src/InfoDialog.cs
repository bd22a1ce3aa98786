using System;
using System.Reflection;
using System.Windows.Forms;

namespace mibeTro
{
	/// <summary>
	/// Shows the program's title, version and copyright.
	/// </summary>
	public partial class InfoDialog : Form
	{
		/// <summary>
		/// Needs AssemblyTitle and AssemblyCopyright on the assembly; without either,
		/// GetCustomAttribute returns null and the cast member access throws.
		/// </summary>
		public InfoDialog()
		{
			InitializeComponent();
			Assembly assembly = Assembly.GetExecutingAssembly();
			labelTitle.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
			labelVersion.Text = "Version " + assembly.GetName().Version;
			labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
		}
		
		void ButtonCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
