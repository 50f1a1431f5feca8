/*
 * Registers system-wide hotkeys and can install a keyboard hook that swallows certain keys for
 * every application. RegisterKey turns key names into RegisterHotkey calls; each call takes a
 * fresh global atom as its hotkey id and records it in both _keyIDs and HtKeys. Once registered,
 * WM_HOTKEY messages reach PreFilterMessage, which raises OnHotkey with the matching id, and the
 * F1Id…F2CtrlId properties read the ids back. Hook_Start and Hook_Clear install and remove a
 * low-level keyboard hook; its static handle _hHook is shared by all instances and by the static
 * callback.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    /// <summary>
    /// 定义进行热键操作的API
    /// </summary>
    public class SystemHotKey :IMessageFilter
    {
        /// <summary>
        /// Values are bit flags, so they can be combined: Alt | Control gives 3, which
        /// RegisterHotkey passes as fsModifiers.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Control = 2,
            Shift = 4,
            Windows = 8
        }


        /// <summary>
        /// This class calls only the uint overloads declared below, never this Keys-based form.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern bool RegisterHotKey(
            IntPtr hWnd,                //要定义热键的窗口的句柄 
            int id,                     //定义热键ID 
            uint fsModifiers,           //标识热键是否在按Alt、Ctrl、Shift、Windows等键时才会生效
            Keys vk                     //定义热键的内容 
            );

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
        public static extern bool UnregisterHotKey(
            IntPtr hWnd,                //要取消热键的窗口的句柄 
            int id                      //要取消热键的ID 
            );

        /// <summary>
        /// Returns nonzero on success and 0 on failure, such as when another program already holds
        /// the same key combination; RegisterHotkey tests for 0.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern uint RegisterHotKey(
            IntPtr hWnd,                //要定义热键的窗口的句柄 
            uint id,                    //定义热键ID （不能与其它ID重复）         
            uint fsModifiers,           //标识热键是否在按Alt、Ctrl、Shift、Windows等键时才会生效
            uint vk                     //定义热键的内容 
            );

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
        public static extern uint UnregisterHotKey(
            IntPtr hWnd,                //要取消热键的窗口的句柄 
            uint id                     //要取消热键的ID 
            );

        /// <summary>
        /// Returns 0 on failure; a string not yet in the global atom table gets a new atom, so each
        /// new GUID string yields an id unlike any other registration's.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalAddAtom")]
        public static extern uint GlobalAddAtom(
            string lpString             //添加的热键字符串 
            );

        /// <summary>
        /// Lowers the atom's reference count; RegisterHotkey and UnregisterHotkeys call it once for
        /// each atom they took.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalDeleteAtom")]
        public static extern uint GlobalDeleteAtom(
            uint nAtom                  //要删除的热键 
            );
    

        /// <summary>
        /// 安装钩子
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowsHookEx")]
        public static extern int SetWindowsHookEx(
            int idHook,                 // 钩子类型           
            HookProc lpfn,                  // 钩子处理函数指针
            IntPtr hInstance,           // 实例句柄
            int threadId                // 线程ID 
            );

        // 函数功能：卸载一个钩子子程，入口参数idHook为先前安装的钩子子程的句柄。
        // 除非函数被调用，否则Windows始终认为钩子子程是发布的。这样做的目的是防止Windows去推测
        // 程序的意图，并使钩子函数链保持完整。函数功能 依附于当前顶上的WH_KEYBOARD_LL类型的钩子被拆除
        // 参数：idHook 钩子的句柄    
        // 返回值 ：非零已卸这个钩子；零没有卸下这个钩子
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern  bool UnhookWindowsHookEx(
            int idHook            // 钩子句柄
            );

        //函数功能：将钩子信息传递到钩子链上的下一个子程。
        [DllImport("user32.dll",EntryPoint="CallNextHookEx")]
        public static extern int CallNextHookEx(
            int idHook,			// 钩子句柄  
            int nCode,			// 钩子代码
            int wParam,			// wparam
            IntPtr lParam		// Lparam
            );

        [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId")]
        public static extern int GetCurrentThreadId();

        /// <summary>
        /// Hook_Start passes the main module's handle from here to SetWindowsHookEx.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetModuleHandle")]
        public static extern IntPtr GetModuleHandle(string name);

        //以下常量为网上搜索
        public const int WhKeyboardLl = 13;

        //事件处理
        public delegate void HotkeyEventHandler(int hotkeyId);
        /// <summary>
        /// Raised from PreFilterMessage, on the thread whose message loop runs the filter, with the
        /// registered id of the pressed hotkey.
        /// </summary>
        public event HotkeyEventHandler OnHotkey;
  
        /// <summary>
        /// Signature of the low-level keyboard callback: wParam carries the keyboard message and
        /// lParam points to a KeyBoardHookStruct.
        /// </summary>
        public delegate int HookProc(int nCode, Int32 wParam, IntPtr lParam);//这个是键盘钩子的回调函数

        /// <summary>
        /// 键盘钩子结构体
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class KeyBoardHookStruct
        {
            /// <summary>
            /// Fields are sequential so Marshal.PtrToStructure can copy the native record;
            /// KeyBoardHookProc reads only vkCode.
            /// </summary>
            public int vkCode;    /* virtual keycode */
            public int scanCode;    /* same as WM_KEYDOWN, WM_KEYUP */
            public int flags;    /* extended-key flag, 1 if scancode has 0xE0 prefix */
            public int time;    /* system tickcount */
            public int dwExtraInfo;        /* extra info from keyboard driver */
        }
        
        /// <summary>
        /// 热键的ID哈希表
        /// </summary>
        private readonly System.Collections.Hashtable _keyIDs = new System.Collections.Hashtable();

        /// <summary>
        /// Stays zero when the parameterless constructor is used, and that constructor also adds no
        /// message filter, so PreFilterMessage gets no messages from Application.
        /// </summary>
        private readonly IntPtr _hWnd;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SystemHotKey()
        {
        }

        public SystemHotKey(IntPtr hWnd)
        {
            this._hWnd = hWnd;
            // Lets PreFilterMessage see every message of this thread's loop before dispatch;
            // UnregisterHotkeys removes the filter.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// 注册热键
        /// </summary>
        public int RegisterHotkey(Keys key, KeyModifiers keyflags)
        {
            // The atom serves as the hotkey id, so every registration made here has its own id.
            uint atomID = GlobalAddAtom(Guid.NewGuid().ToString());

            if (RegisterHotKey(this._hWnd, atomID, (uint)keyflags, (uint)key) == 0)
            {
                // 0 means "not registered", as the id properties below report.
                GlobalDeleteAtom(atomID);
                return 0;
            }
            // Key and value are both the atom; PreFilterMessage and UnregisterHotkeys walk the
            // values.
            _keyIDs.Add(atomID, atomID);

            // RegisterKey stores this int in HtKeys, where the id properties read it back.
            return (int)atomID;
        }

        /// <summary>
        /// 反注册从系统中反注册已注册的全局热键
        /// 反注册热键一定要写在窗体关闭事件中，
        /// 否则，如果没有反注册热键或者反注册失败，会引起程序异常！
        /// </summary>
        public void UnregisterHotkeys()
        {   
            // Taken out first, so no WM_HOTKEY is handled while the hotkeys are being removed.
            Application.RemoveMessageFilter(this);

            foreach (uint hotkeyId in _keyIDs.Values)
            {
                UnregisterHotKey(_hWnd, hotkeyId);
                // Releases the atom taken for this id in RegisterHotkey.
                GlobalDeleteAtom(hotkeyId);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            bool val;
            // 0x0312 is WM_HOTKEY, whose wParam holds the hotkey id; with no OnHotkey subscriber
            // the message passes on to the window.
            if (m.Msg == 0x0312 && OnHotkey != null)//0x0312监听热键消息
            {
                foreach (uint hotkeyId in _keyIDs.Values)
                {
                    // A linear search of the registered ids; for example, if atoms 49200 and 49201
                    // are registered and wParam is 49201, the second pass matches.
                    if ((int)m.WParam == hotkeyId )
                    {
                        OnHotkey((int)m.WParam);
                        // Returning true stops the message from being dispatched any further.
                        val = true;
                        return val;
                    }
                }
            }
            // Any other message, and any hotkey id not found in _keyIDs, goes on through normal
            // dispatch.
            return false;
        }
        /// <summary>
        /// 读取注册的热键
        /// </summary>
        public readonly System.Collections.Hashtable HtKeys = new System.Collections.Hashtable();

        /// <summary>
        /// Names must match a case exactly, such as "F5" or "F1&amp;Ctrl"; any other string is
        /// skipped silently. A failed registration is stored as 0. A repeated name makes
        /// Hashtable.Add throw ArgumentException after RegisterHotkey has already run for it.
        /// </summary>
        public void RegisterKey(System.Collections.Generic.List<string> keys)
        {
            //注册热键
            foreach (string key in keys)
            {
                switch (key)
                {
                    case"F1":
                       HtKeys.Add("F1",RegisterHotkey(Keys.F1,KeyModifiers.None));
                       break;
                    case "F2":
                        HtKeys.Add("F2", RegisterHotkey(Keys.F2, KeyModifiers.None));
                       break;
                    case "F3":
                        HtKeys.Add("F3", RegisterHotkey(Keys.F3, KeyModifiers.None));
                       break;
                    case "F4":
                        HtKeys.Add("F4", RegisterHotkey(Keys.F4, KeyModifiers.None));
                       break;
                    case "F5":
                        HtKeys.Add("F5", RegisterHotkey(Keys.F5, KeyModifiers.None));
                       break;
                    case "F6":
                        HtKeys.Add("F6", RegisterHotkey(Keys.F6, KeyModifiers.None));
                       break;
                    case "F7":
                        HtKeys.Add("F7", RegisterHotkey(Keys.F7, KeyModifiers.None));
                       break;
                    case "F8":
                        HtKeys.Add("F8", RegisterHotkey(Keys.F8, KeyModifiers.None));
                       break;
                    case "F9":
                        HtKeys.Add("F9", RegisterHotkey(Keys.F9, KeyModifiers.None));
                       break;
                    case "F10":
                        HtKeys.Add("F10", RegisterHotkey(Keys.F10, KeyModifiers.None));
                       break;
                    case "F11":
                        HtKeys.Add("F11", RegisterHotkey(Keys.F11, KeyModifiers.None));
                       break;
                    case "F12":
                        HtKeys.Add("F12", RegisterHotkey(Keys.F12, KeyModifiers.None));
                       break;
                    //加上Ctrl键
                    case "F1&Ctrl":
                        HtKeys.Add("F1&Ctrl", RegisterHotkey(Keys.F1, KeyModifiers.Control));
                       break;
                    case "F2&Ctrl":
                        HtKeys.Add("F2&Ctrl", RegisterHotkey(Keys.F2, KeyModifiers.Control));
                       break;
                }
            }
        }

        #region 热键的Id
        /// <summary>
        /// Each property below returns the id stored by RegisterKey, or 0 when the name was never
        /// requested; a failed registration also stored 0, so 0 covers both cases.
        /// </summary>
        public int F1Id
        {
            get 
            {
                if (HtKeys["F1"] != null) 
                    return (int)HtKeys["F1"]; 
                else 
                    return 0; 
            }
        }

        public int F2Id
        {
            get
            {
                if (HtKeys["F2"] != null)
                    return (int)HtKeys["F2"];
                else
                    return 0;
            }
        }

        public int F3Id
        {
            get
            {
                if (HtKeys["F3"] != null)
                    return (int)HtKeys["F3"];
                else
                    return 0;
            }
        }

        public int F4Id
        {
            get
            {
                if (HtKeys["F4"] != null)
                    return (int)HtKeys["F4"];
                else
                    return 0;
            }
        }

        public int F5Id
        {
            get
            {
                if (HtKeys["F5"] != null)
                    return (int)HtKeys["F5"];
                else
                    return 0;
            }
        }

        public int F6Id
        {
            get
            {
                if (HtKeys["F6"] != null)
                    return (int)HtKeys["F6"];
                else
                    return 0;
            }
        }

        public int F7Id
        {
            get
            {
                if (HtKeys["F7"] != null)
                    return (int)HtKeys["F7"];
                else
                    return 0;
            }
        }

        public int F8Id
        {
            get
            {
                if (HtKeys["F8"] != null)
                    return (int)HtKeys["F8"];
                else
                    return 0;
            }
        }

        public int F9Id
        {
            get
            {
                if (HtKeys["F9"] != null)
                    return (int)HtKeys["F9"];
                else
                    return 0;
            }
        }

        public int F10Id
        {
            get
            {
                if (HtKeys["F10"] != null)
                    return (int)HtKeys["F10"];
                else
                    return 0;
            }
        }

        public int F11Id
        {
            get
            {
                if (HtKeys["F11"] != null)
                    return (int)HtKeys["F11"];
                else
                    return 0;
            }
        }

        public int F12Id
        {
            get
            {
                if (HtKeys["F12"] != null)
                    return (int)HtKeys["F12"];
                else
                    return 0;
            }
        }

        public int F1CtrlId
        {
            get
            {
                if (HtKeys["F1&Ctrl"] != null)
                    return (int)HtKeys["F1&Ctrl"];
                else
                    return 0;
            }
        }

        public int F2CtrlId
        {
            get
            {
                if (HtKeys["F2&Ctrl"] != null)
                    return (int)HtKeys["F2&Ctrl"];
                else
                    return 0;
            }
        }
        #endregion

        /// <summary>
        /// 安装键盘钩子
        /// </summary>
        public void Hook_Start()
        {
            // 安装键盘钩子
            if (_hHook == 0)
            {
                this._keyBoardHookProcedure = new HookProc(KeyBoardHookProc);
                // threadId 0 installs a global low-level hook, so the callback sees keystrokes
                // meant for every application.
                _hHook = SetWindowsHookEx(WhKeyboardLl,this._keyBoardHookProcedure, GetModuleHandle(Process.GetCurrentProcess().MainModule.ModuleName),0);
                if (_hHook == 0)
                {
                    // _hHook is still 0 here, so Hook_Clear has nothing to unhook and control
                    // reaches the plain Exception below.
                    Hook_Clear();
                    throw new Exception();
                }
            }
        }
        /// <summary>
        /// 卸载键盘钩子
        /// </summary>
        public void Hook_Clear()
        {
            // Starts true, so calling Hook_Clear with no hook installed neither unhooks nor
            // throws.
            var retKeyboard = true;

            if (_hHook != 0)
            {
                retKeyboard = UnhookWindowsHookEx(_hHook);
                // Cleared even when unhooking fails, so a later Hook_Start tries a fresh install.
                _hHook = 0;
            }
            if (retKeyboard == false)
            {
                throw new Exception("UnhookWindowsHookEx failed.");
            }
        }

        /// <summary>
        /// 键盘钩子回调函数
        /// </summary>
        public static int KeyBoardHookProc(int nCode, Int32 wParam, IntPtr lParam)
        {
            // 屏蔽键盘按键
            if (nCode >= 0)
            {
                // Reached only for nCode >= 0; for negative codes the event must pass to
                // CallNextHookEx untouched.
                var hookStruct = (KeyBoardHookStruct)Marshal.PtrToStructure(lParam, typeof(KeyBoardHookStruct));
                switch (hookStruct.vkCode)
                {
                    case (int)Keys.Tab:
                    case (int)Keys.LineFeed:
                    case (int)Keys.Escape:
                    case (int)Keys.RWin:		// 屏蔽啊右WINDOWS键
                    case (int)Keys.LWin:		// 屏蔽啊左WINDOWS键
                    // Only vkCode is checked, so F4 is blocked alone as well as with Alt.
                    case (int)Keys.F4:			// 屏蔽alt+F4
                    case (int)Keys.ControlKey:	// 屏蔽啊左ctrl键
                    case (int)Keys.LControlKey:	// 屏蔽左ctrl键
                    case (int)Keys.Menu:		// 屏蔽alt键
                    case (int)Keys.LMenu:		// 屏蔽左alt键
                    // Keys.Decimal is the numeric keypad's decimal key.
                    case (int)Keys.Decimal: //屏蔽delete键
                    case (int)Keys.Delete: //屏蔽delete键
                    case (int)Keys.Apps: //屏蔽右Apps键
                        // A nonzero return swallows the key. wParam is not checked, so both the
                        // press and the release of each listed key are dropped.
                        return 1;
                
                    default: 
                        break;
                }
            }
            // Keys that are not listed go on to the next hook, using the shared static handle.
            return CallNextHookEx(_hHook, nCode, wParam, lParam);
        }
   
        #region 成员
        /// <summary>
        /// Keeps the delegate reachable while native code holds a pointer to it; a collected
        /// delegate would break the callback.
        /// </summary>
        private HookProc _keyBoardHookProcedure;//KeyBoardHookProcedure钩子函数名

        //系统的钩子
        private static int _hHook = 0;


        #endregion

    
    }

}
