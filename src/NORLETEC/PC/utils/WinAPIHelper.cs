/*
 * Static helpers for a Windows shell environment built on user32 calls, process launching and the
 * Task Scheduler library. They show or hide the taskbar, drive the on-screen keyboard by posting
 * system commands to its window, switch the monitor, cache fonts, and launch, restore or close
 * external programs. They also manage a logon task that starts the entry executable, and kill or
 * restart Explorer. The Explorer routines share the static explorerLock flag, which makes
 * overlapping calls return early, and dtNetworkSetupStart, which AllowKillExplorer measures
 * against. Add and remove failures in the task methods are shown in a message box, while query and
 * enable failures are ignored.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32.TaskScheduler;
using System.IO;
using System.Windows.Forms;

namespace NORLETEC.PC.utils
{
    public class WinAPIHelper
    {
        static public int SW_HIDE = 0;
        static public int SW_SHOW = 1;

        //System Metrics
        private const int SM_CXSCREEN = 0;
        private const int SM_CYSCREEN = 1;

        //Show Window Options
        public const Int32 SW_RESTORE = 9;			// Sets the window to restore (unmaximize)

        //Hardware Control
        public const int HWND_BROADCAST = 0xffff;
        /// <summary>
        /// TurnOffOnMonitor sends this system command with SC_MONITORPOWER. Windows reads an lParam
        /// of 2 as "power off".
        /// </summary>
        private static int WM_SYSCOMMAND = 0x112;
        private static int SC_MONITORPOWER = 0xF170;
        private static int MOUSEEVENTF_MOVE = 0x0001;

        //Mouse and Window Messages
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int MOUSEEVENTF_LEFTDOWN = 0x0002;
        public const int WM_PARENTNOTIFY = 0x210;
        public const int WM_LBUTTONDOWN = 0x201;
        public const int WM_LBUTTONUP = 0x202;
        public const int WM_NCLBUTTONDBLCLK = 0xA3;

        /// <summary>
        /// OFF is sent as the SC_MONITORPOWER lParam. ON is never sent as a message; that path
        /// moves the mouse instead.
        /// </summary>
        public enum MonitorOnOff : int
        {
            ON = 1,
            OFF = 2
        }

        //Body Camera Manager
        public const int BODYCAMERA_RESTOREMESSAGE = 63895;

        /// <summary>
        /// ChangeFont creates each of these once and hands the same instance to every caller.
        /// Disposing one would affect every control that uses it.
        /// </summary>
        static public Font Font_20 = null;
        static public Font Font_32 = null;

        //Defined Font Size
        public const float FONT_32F = 32F;
        public const float FONT_20F = 20F;
        public const float FONT_DEF = 8.25F;

        public static string BodyWornCameraManager = @"C:\Program Files\Northwind Systems\MideDex Body Camera Manager\MobileCam.exe";
        public static string TabletCalibrationApp = @"C:\Program Files\UPDD\TBCALIB.EXE";

        /// <summary>
        /// Set while KillExplorer or BringExplorerBack is starting or stopping processes. While it
        /// is set, IsExplorerExist reports false and both routines return immediately.
        /// </summary>
        static bool explorerLock = false;

        /// <summary>
        /// AllowKillExplorer refuses until this many whole minutes have passed since
        /// dtNetworkSetupStart. NETWORKSETUP_WAIT_SECS limits how long BringExplorerBack waits when
        /// asked to.
        /// </summary>
        private static int NETWORKSETUP_MIN_MINUTES = 1;
        private static int NETWORKSETUP_WAIT_SECS = 8;
        /// <summary>
        /// Starts at the time the class is first used and is reset each time
        /// NetworkControlShowThread runs.
        /// </summary>
        private static DateTime dtNetworkSetupStart = DateTime.Now;

        /// <summary>
        /// Returns the window handle as an int, or 0 when no window matches.
        /// </summary>
        [DllImport("User32.dll")]
        extern static public int FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hWnd, int showcmd);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool PostMessage(int hWnd, uint Msg, UIntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetSystemMetrics(int which);
        [DllImport("user32.dll")]
        public static extern void SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int X, int Y, int width, int height, int flags);
        [DllImport("User32.dll")]
        public static extern Int32 SendMessage(int hWnd, int Msg, int wParam, int lParam);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern Int32 SendWindowMessage(int hWnd, int Msg, int wParam, int lParam);
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hwnd);
        [DllImport("user32.dll")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, UIntPtr dwExtraInfo);

        /// <summary>
        /// Overload with plain int arguments, used by ExternalAppAction to broadcast the restore
        /// message.
        /// </summary>
        [DllImport("User32")]
        public static extern int PostMessage(int hwnd, int msg, int wparam, int lparam);
        /// <summary>
        /// Queried fresh on each read, so a resolution change is picked up. ScreenY works the same
        /// way for height.
        /// </summary>
        public static int ScreenX
        {
            get
            {
                return GetSystemMetrics(SM_CXSCREEN);
            }
        }

        public static int ScreenY
        {
            get
            {
                return GetSystemMetrics(SM_CYSCREEN);
            }
        }

        public static void TaskbarShow(bool bShow = true)
        {
            // Shell_TrayWnd is the taskbar's window class. If it is not found, handle 0 is passed
            // on.
            int hWnd = FindWindow("Shell_TrayWnd", "");
            ShowWindow(hWnd, bShow ? WinAPIHelper.SW_SHOW : WinAPIHelper.SW_HIDE);
        }

        /// <summary>
        /// Network Control to allolw user to add/remove a network card
        /// </summary>
        public static void NetworkControlShow()
        {
            try
            {
                // Launch failures are swallowed, so the caller sees nothing if the folder cannot
                // open.
                Process.Start("shell:::{21EC2020-3AEA-1069-A2DD-08002B30309D}\\::{38a98528-6cbf-4ca9-8dc0-b1e1d10f7b1b}");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Show System Time Control
        /// </summary>
        public static void DateTimeControlShow()
        {
            try
            {
                // Any failure to open the control panel item is ignored.
                Process.Start("timedate.cpl");
            }
            catch (Exception) { }
        }

        public static void StartupTeamViewer()
        {
            try
            {
                // Starts a new instance from a fixed path and then brings every running TeamViewer
                // process forward. A process that has just started may not have a main window yet.
                // Foreground failures are caught separately from launch failures.
                Process.Start(@"C:\Program Files (x86)\TeamViewer\TeamViewer.exe");
                Process[] localByName = Process.GetProcessesByName("TeamViewer");
                try
                {
                    if (localByName.Length >= 1)
                    {
                        foreach (Process app in localByName)
                        {
                            SetForegroundWindow(app.MainWindowHandle);
                        }
                    }
                }
                catch
                { }
            }
            catch (Exception )
            {}    
        }

        /// <summary>
        /// Show On Screen Keyboard
        /// </summary>
        public static void ShowOnScreenKeyboard()
        {
            // There is no try block here. If the executable is missing, Process.Start throws to
            // the caller.
            ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(@"C:\Program Files\Common Files\Microsoft Shared\ink\TabTip.exe");
            Process.Start(startInfo);
        }

        /// <summary>
        /// Hide On Screen Keyboard
        /// </summary>
        public static void HideOnScreenKeyboard()
        {
            // Post a message to keyboard control to close it
            UIntPtr Command = new UIntPtr(0xF060);
            // 0xF060 is the SC_CLOSE system command, so the keyboard closes as if its close button
            // had been pressed.
            PostMessageToKeyboardControl(Command);
        }

        public enum enumKeyboardDocking
        {
            Bottom = 0,
            Floating = 1,
            Top =2            
        }
        /// <summary>
        /// Bottom and any value other than Top or Floating use the default command 0x2725.
        /// </summary>
        public static void SetOnScreenKeyboardDocking(enumKeyboardDocking position)
        {
            UIntPtr Command = new UIntPtr(0x2725);
            if (position == enumKeyboardDocking.Top)
            {
                Command = new UIntPtr(0x2727);    // Keyboard Moves to Top
            }
            else if (position == enumKeyboardDocking.Floating)
            {
                Command = new UIntPtr(0x2724);    // Keyboard Floats in Middle
            }

            PostMessageToKeyboardControl(Command);
        }

        /// <summary>
        /// Notify window manager to udpate window of event
        /// </summary>
        /// <param name="Command">Command for event</param>
        private static void PostMessageToKeyboardControl(UIntPtr Command)
        {
            //MSDN Reference: http://msdn.microsoft.com/en-us/library/windows/desktop/ms646454(v=vs.85).aspx  
            uint WM_SYSCOMMAND = 0x0112;
            // The commands carry no lParam.
            IntPtr value = IntPtr.Zero;

            // The handle is not checked. When the TabTip window is not open, the posted command
            // does not reach the keyboard.
            int hWnd;

            // Get TabTip window handle
            hWnd = WinAPIHelper.FindWindow("IPTip_Main_Window", null);

            // Post the command to the keyboard control
            WinAPIHelper.PostMessage(hWnd, WM_SYSCOMMAND, Command, value);
        }

        /// <summary>
        /// Turn off monitor (display invisible, but not switch off), or enable monitor
        /// </summary>
        /// <param name="hWnd">Window handle for display</param>
        /// <param name="opt">Turn On/Off</param>
        public static void TurnOffOnMonitor(int hWnd, MonitorOnOff opt)
        {
            // SendMessage waits until the target window has handled the command, so this call
            // blocks until the screen is switched off.
            if (opt == MonitorOnOff.OFF)
            {
                WinAPIHelper.SendMessage(hWnd, WM_SYSCOMMAND, SC_MONITORPOWER, (int)MonitorOnOff.OFF);
            }
            else if (opt == MonitorOnOff.ON)
            {
                // A relative mouse move of one pixel counts as user input and wakes the display.
                // No message is sent for ON.
                WinAPIHelper.mouse_event(MOUSEEVENTF_MOVE, 0, 1, 0, UIntPtr.Zero);
            }
        }

        /// <summary>
        /// Sizes 20 and 32 return the shared cached bold fonts. Any other size returns a new bold
        /// 8.25 pt font that the caller owns; for example, ChangeFont(12) yields 8.25 pt, not 12.
        /// The comparison uses exact float equality.
        /// </summary>
        public static Font ChangeFont(float FontSize)
        {
            if (FontSize == FONT_20F)
            {
                if (Font_20 == null)
                    Font_20 = new Font("Microsoft Sans Serif", FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                return Font_20;
            }
            else if (FontSize == FONT_32F)
            {
                if (Font_32 == null)
                    Font_32 = new Font("Microsoft Sans Serif", FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                return Font_32;
            }
            return new Font("Microsoft Sans Serif", FONT_DEF, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        }

        /// <summary>
        /// Check whether an External Application is installed
        /// </summary>
        public static bool ExternalAppInstalled(string strExternalAppFullname)
        {
            // A null or empty path returns false without touching the file system.
            bool bInstalled = false;
            if (!string.IsNullOrEmpty(strExternalAppFullname))
            {
                bInstalled = File.Exists(strExternalAppFullname);
            }
            return bInstalled;
        }

        /// <summary>
        /// Determine the operation of External Application
        /// </summary>
        public static void ExternalAppAction(string strExternalAppFullname, bool bLaunch)
        {
            if (!ExternalAppInstalled(strExternalAppFullname))
            {
                return;
            }
            // The process lookup uses the bare file name; for example, a path ending in
            // MobileCam.exe searches for "MobileCam". Any process with that name counts as an
            // instance.
            string strExternalAppName = Path.GetFileNameWithoutExtension(strExternalAppFullname);
            if (string.IsNullOrEmpty(strExternalAppName))
            {
                return;
            }

            int RunningInstances = 0;
            Process[] processes = Process.GetProcessesByName(strExternalAppName);
            if (processes != null)
            {
                RunningInstances = processes.Length;
            }

            if (bLaunch)
            {
                // A new instance starts only when none is running. Otherwise each running instance
                // is brought back instead.
                if (RunningInstances <= 0)
                {
                    Process.Start(strExternalAppFullname);
                }
                else
                {
                    foreach (var proc in processes)
                    {
                        // process has internal window(s) to show
                        if ((int)proc.MainWindowHandle > 0)
                        {
                            // A window is restored from minimized before it is made the foreground
                            // window, so it ends up visible and on top.
                            WinAPIHelper.ShowWindow((int)proc.MainWindowHandle, WinAPIHelper.SW_RESTORE);
                            WinAPIHelper.SetForegroundWindow(proc.MainWindowHandle);
                        }
                        else
                        {
                            // The broadcast goes to every top-level window and is sent once for
                            // each windowless instance.
                            WinAPIHelper.PostMessage(HWND_BROADCAST, BODYCAMERA_RESTOREMESSAGE, 0, 0);
                        }
                    }
                }
            }
            else
            {
                if (RunningInstances > 0)
                {
                    foreach (var proc in processes)
                    {
                        // This only asks each main window to close. Processes without a main
                        // window, or that refuse to close, keep running.
                        proc.CloseMainWindow();
                    }
                }
            }
        }

        /// <summary>
        /// Add New Task in Windows Task Schedule/Scheduler
        /// </summary>
        public static void AddTask2WinScheduler(string registerName, string userName)
        {
            try
            {
                // Registers a task that runs at logon of the given user. The action is the entry
                // executable's path in quotes, so spaces in the path survive. On failure, the
                // message box shows the exception message plus any inner exception message.
                using (TaskService ts = new TaskService())
                {
                    TaskDefinition td = ts.NewTask();
                    td.RegistrationInfo.Description = "MideDex Welcome";
                    td.Triggers.Add(new LogonTrigger { UserId = userName });              
                    string wPrgPath = "\"" + Assembly.GetEntryAssembly().Location + "\"";
                    td.Actions.Add(new ExecAction(wPrgPath, null, null));
                    ts.RootFolder.RegisterTaskDefinition(registerName, td);
                }
            }
            catch (Exception ex)
            {
                string wMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    wMessage += Environment.NewLine + ex.InnerException.Message;
                }
                MessageBox.Show(wMessage);
            }
        }

        /// <summary>
        /// Remove Existing Task in Windows Task Schedule/Scheduler
        /// </summary>
        public static void RemoveTask4WinScheduler(string registerName)
        {
            try
            {
                using (TaskService ts = new TaskService())
                {
                    // The true argument makes a missing task throw, and that error is then
                    // reported in the message box.
                    ts.RootFolder.DeleteTask(registerName, true);
                }
            }
            catch (Exception ex)
            {
                string wMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    wMessage += Environment.NewLine + ex.InnerException.Message;
                }
                MessageBox.Show(wMessage);
            }
        }

        /// <summary>
        /// Check whether the task is enabled in Windows Task Schedule/Scheduler
        /// </summary>
        public static bool IsTask4WinEnabled(string registerName)
        {
            // Returns true only when the task exists, the task is enabled, and its first trigger
            // is enabled. A task with no triggers throws on index 0, the exception is caught, and
            // the result is false.
            bool isTaskEnabled = false;
            try
            {
                using (TaskService ts = new TaskService())
                {
                    Task task = ts.GetTask(registerName);
                    if (task != null)
                    {
                        if (task.Enabled && task.Definition.Triggers[0].Enabled)
                        {
                            isTaskEnabled = true;
                        }
                    }                    
                }
            }
            catch (Exception ex)            
            {}

            return isTaskEnabled;
        }

        /// <summary>
        /// Enable/Disable Task in Windows Task Schedule/Scheduler
        /// </summary>
        public static void EnableTask4WinScheduler(string registerName, bool isEnable)
        {
            // Sets both the first trigger and the task itself, then RegisterChanges saves them.
            // Once a task is found, a later exception does not lead to a new task being
            // registered.
            bool taskFound = false;
            try
            {
                using (TaskService ts = new TaskService())
                {
                    Task task = ts.GetTask(registerName);
                    if (task != null)
                    {
                        taskFound = true;
                        task.Definition.Triggers[0].Enabled = isEnable;
                        task.Enabled = isEnable;
                        task.RegisterChanges();
                    }
                }
            }
            catch (Exception ex)            
            {}

            if (!taskFound && isEnable)
            {
                // Only an enable registers a missing task, and it runs for a fixed account rather
                // than the current user.
                AddTask2WinScheduler(registerName, "midedexadmin");
            }
        }

        /// <summary>
        /// Check whether the Welcome Task is created in Windows Schedule/Scheduler
        /// </summary>
        public static bool IsWelcomeTask4WinScheduler(string registerName)
        {
            // Checks only that the task exists, whether or not it is enabled. Any error reports
            // false.
            bool isTaskExisted = false;
            try
            {
                using (TaskService ts = new TaskService())
                {
                    Task task = ts.GetTask(registerName);
                    if (task != null)
                    {
                        isTaskExisted = true;
                    }
                }
            }
            catch (Exception ex)            
            {}

            return isTaskExisted;
        }

        private static void NetworkControlShowThread()
        {
            // Resetting the start time makes AllowKillExplorer refuse for at least the next whole
            // minute.
            dtNetworkSetupStart = DateTime.Now;

            try
            {
                // Restarts Explorer and waits up to NETWORKSETUP_WAIT_SECS before opening the
                // folder. The folder opens only if an Explorer process is found afterwards.
                BringExplorerBack(true);
            }
            catch (Exception ex)            
            {}

            if (!IsExplorerExist())
            {
                return;
            }

            try
            {
                Process.Start("shell:::{21EC2020-3AEA-1069-A2DD-08002B30309D}\\::{38a98528-6cbf-4ca9-8dc0-b1e1d10f7b1b}");
            }
            catch (Exception ex)            
            {}
        }

        /// <summary>
        /// Returns at once if another Explorer operation holds the lock. While the lock is held,
        /// IsExplorerExist reports false.
        /// </summary>
        public static void KillExplorer()
        {
            if (explorerLock)
            {
                return;
            }
            explorerLock = true;

            try
            {
                foreach (var process in Process.GetProcessesByName("explorer"))
                {
                    // Each explorer process is killed directly. Then a hidden taskkill /F runs as
                    // a second pass, and the method does not wait for it.
                    process.Kill();
                }

                ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", "/c taskkill /F /IM explorer.exe");
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;

                Process.Start(startInfo);
            }
            catch (Exception ex)            
            {}

            // The lock is cleared even when killing fails, because the catch above swallows the
            // error.
            explorerLock = false;
        }

        /// <summary>
        /// Starts Explorer through a windowless cmd only when none is running, with c:\windows as
        /// the working directory. The lock is cleared on every path.
        /// </summary>
        public static void BringExplorerBack(bool doWait = false)
        {
            if (explorerLock)
            {
                return;
            }

            if (!IsExplorerExist())
            {
                explorerLock = true;
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", "/c Explorer.exe")
                    {
                        CreateNoWindow = true,
                        UseShellExecute = false,
                        RedirectStandardInput = true,
                        WorkingDirectory = @"c:\windows"
                    };

                    Process process = Process.Start(startInfo);

                    if (doWait)
                    {
                        // The wait is 1000 * 8 = 8000 ms for the cmd process to exit. Without
                        // doWait, the process object is left undisposed here.
                        process.WaitForExit(1000 * NETWORKSETUP_WAIT_SECS);
                        process.Dispose();
                        process = null;
                    }
                }
                catch (Exception ex)
                {
                    explorerLock = false;
                }
            }

            explorerLock = false;
        }

        public static bool IsExplorerExist()
        {
            int pidCount = 0;
            // Reporting false while the lock is held makes AllowKillExplorer refuse during a kill
            // or restart. An enumeration error also yields false.
            if (explorerLock)
            {
                return false;
            }

            try
            {
                pidCount = Process.GetProcessesByName("explorer").Length;
            }
            catch (Exception ex)
            {}

            return pidCount > 0;
        }

        public static bool AllowKillExplorer()
        {
            // For example, 59 seconds after the reset, TotalMinutes is 0.98 and truncates to 0.
            // Since 0 is less than 1, killing is not allowed.
            bool bAllowIt = IsExplorerExist();
            if (bAllowIt)
            {
                int mins = NetworkSetupLaunchMinutes;
                if (mins < NETWORKSETUP_MIN_MINUTES)
                {
                    bAllowIt = false;
                }
            }

            return bAllowIt;
        }

        public static int NetworkSetupLaunchMinutes
        {
            get 
            {
                int myMins = 0;
                try
                {
                    // The cast truncates toward zero, so 90 seconds gives 1. If the clock is set
                    // back, the result is negative, which AllowKillExplorer also treats as too
                    // soon.
                    myMins = (int)(DateTime.Now - dtNetworkSetupStart).TotalMinutes;
                }
                catch { }
                return myMins;
            }
        }
    }
}
