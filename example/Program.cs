/*
 * Builds a form filled by a ListView and binds a BindingList of LBbj笔记_类别, one per command-line
 * argument, to it with bdsj1绑定数据_注. Once the form is shown, a worker thread adds, marks and
 * removes items, printing the row texts after each step, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using mokuai_out;

// 例子：每个命令行参数一条笔记，绑定到 ListView，再从工作线程改动数列，每步打印一行
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Form 窗体 = new Form();
        ListView 列表 = new ListView { View = View.List, Dock = DockStyle.Fill };
        窗体.Controls.Add(列表);
        BindingList<LBbj笔记_类别> 数列 = new BindingList<LBbj笔记_类别>();
        foreach (string 参数 in args)
        {
            数列.Add(new LBbj笔记_类别 { nr2 = 参数 });
        }
        // Reads the rows on the ListView's thread and blocks the caller until the line is printed.
        Action<string> 打印 = 步骤 => kj1控件.aqxg1安全修改1阻塞主线程(列表, () =>
            Console.WriteLine(步骤 + ": " + string.Join(" | ", 列表.Items.Cast<ListViewItem>().Select(行 => 行.Text))));

        列表.bdsj1绑定数据_注(数列);
        打印("bound");
        窗体.Shown += (sender, e) => new Thread(() =>
        {
            数列.Add(new LBbj笔记_类别 { nr2 = "new" });
            打印("added");
            数列[0].mark = "marked";
            // ResetItem raises a ListChanged event for index 0, so the binding can see the new
            // mark.
            数列.ResetItem(0);
            打印("marked");
            数列.RemoveAt(1);
            打印("removed");
            // Close has to run on the form's thread, so it is invoked; Application.Run then
            // returns.
            窗体.Invoke(new Action(窗体.Close));
        }).Start();
        Application.Run(窗体);
    }
}
