using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 关于窗体（FrmAboutBox）读取这些程序集信息
[assembly: AssemblyTitle("美妍连锁管理系统")]
[assembly: AssemblyDescription("美妍连锁管理系统：会员、收银、商品库存、员工与考勤管理")]
[assembly: AssemblyCompany("示例软件公司")]
[assembly: AssemblyProduct("美妍连锁管理系统")]
[assembly: AssemblyCopyright("Copyright © 2013, 示例软件公司")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.38.0.0")]
[assembly: AssemblyFileVersion("1.38.0.0")]

// 测试直接调用窗体里的校验方法（结账、卡密码）
[assembly: InternalsVisibleTo("WELRONIA.Tests")]

// log4net 读取程序配置文件（WELRONIA.UI.exe.config）里的 log4net 节
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
