/*
 * Runs an action on the thread that owns a control, using a blocking Invoke when called from
 * another thread.
 */
using System;
using System.Windows.Forms;
namespace mokuai_out
{
    public static class kj1控件
    {
        /// <summary>
        /// 在创建控件的线程上执行方法；从别的线程调用时经 Control.Invoke，阻塞到方法执行完
        /// </summary>
        public static void aqxg1安全修改1阻塞主线程(Control 控件, Action 方法)
        {
            // If the control's handle is not created yet, InvokeRequired is false and the action
            // runs on the calling thread.
            if (控件.InvokeRequired)
            {
                控件.Invoke(方法);
            }
            else
            {
                方法();
            }
        }
    }
}
