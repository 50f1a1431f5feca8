using System.Runtime.CompilerServices;

// 测试直接调用窗体里的校验方法（结账、卡密码）
[assembly: InternalsVisibleTo("WELRONIA.Tests")]
