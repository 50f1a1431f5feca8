using System;
using System.Reflection;
using WELRONIA.UIProcess;

namespace WELRONIA.UI
{
    /// <summary>
    /// 关于：名称、版本、版权取自程序集信息（Properties/AssemblyInfo.cs）
    /// </summary>
    public partial class FrmAboutBox : BaseForm
    {
        public FrmAboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            Text = "关于 " + GetAttribute<AssemblyTitleAttribute>(assembly).Title;
            labProductName.Text = GetAttribute<AssemblyProductAttribute>(assembly).Product;
            labVersion.Text = "版本 " + assembly.GetName().Version;
            labCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            labCompanyName.Text = GetAttribute<AssemblyCompanyAttribute>(assembly).Company;
            txtDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        private static T GetAttribute<T>(Assembly assembly) where T : Attribute
        {
            // Attribute.GetCustomAttribute returns null when the attribute is not declared, so
            // each of the five attributes read above must exist on the assembly.
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
