/*
 * Tests bdsj1绑定数据_注 on a ListView. After each BindingList change, the rows must match the list in
 * text and in Tag. Rebinding must detach the earlier list, and a delegate returning true stops
 * updates until it returns false. A null item must throw, and changes made from a worker thread
 * must end up applied through the control's thread.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using mokuai_out;
using Xunit;

public class kjbd控件绑定_测试
{
    static LBbj笔记_类别 笔记(string nr2)
    {
        return new LBbj笔记_类别 { nr2 = nr2 };
    }

    static void 跟随(ListView 列表, BindingList<LBbj笔记_类别> 数列)
    {
        // Compares, in order, each row's text with the item's ToString and each row's Tag with the
        // item itself.
        Assert.Equal(数列.Select(项 => 项.ToString()), 列表.Items.Cast<ListViewItem>().Select(行 => 行.Text));
        Assert.Equal(数列, 列表.Items.Cast<ListViewItem>().Select(行 => (LBbj笔记_类别)行.Tag));
    }

    [Fact]
    public void 同线程_行跟随数列_重新绑定_中止后恢复_载入出错抛出()
    {
        ListView 列表 = new ListView();
        BindingList<LBbj笔记_类别> 数列 = new BindingList<LBbj笔记_类别> { 笔记("a"), 笔记("b") };
        列表.bdsj1绑定数据_注(数列);
        跟随(列表, 数列);
        数列.Insert(1, 笔记("c"));
        跟随(列表, 数列);
        数列[0] = 笔记("d");
        跟随(列表, 数列);
        数列[1].mark = "m";
        数列.ResetItem(1);
        跟随(列表, 数列);
        数列.RemoveAt(0);
        跟随(列表, 数列);
        数列[0].mark = "n";
        数列.ResetBindings();
        跟随(列表, 数列);

        BindingList<LBbj笔记_类别> 第二 = new BindingList<LBbj笔记_类别> { 笔记("e") };
        列表.bdsj1绑定数据_注(第二);
        数列.Add(笔记("f"));
        // After rebinding, adding f to the first list must leave the rows unchanged.
        跟随(列表, 第二);

        BindingList<LBbj笔记_类别> 中止的 = new BindingList<LBbj笔记_类别> { 笔记("g") };
        列表.bdsj1绑定数据_注(中止的, () => true);
        中止的.Add(笔记("h"));
        // The delegate always returns true, so adding h leaves the rows showing the second list.
        跟随(列表, 第二);

        bool 暂停 = false;
        BindingList<LBbj笔记_类别> 暂停的 = new BindingList<LBbj笔记_类别> { 笔记("i") };
        列表.bdsj1绑定数据_注(暂停的, () => 暂停);
        暂停 = true;
        暂停的.Add(笔记("j"));
        暂停 = false;
        // After resuming, this Insert must bring in both j and k, so the change made while paused
        // is not lost.
        暂停的.Insert(0, 笔记("k"));
        跟随(列表, 暂停的);

        Assert.Throws<NullReferenceException>(() => 列表.bdsj1绑定数据_注(new BindingList<LBbj笔记_类别> { 笔记("l"), null }));
    }

    [Fact]
    public void 窗体_工作线程改动在控件线程执行_载入中改动数列()
    {
        using (Form 窗体 = new Form())
        {
            ListView 列表 = new ListView();
            窗体.Controls.Add(列表);
            窗体.Show();
            BindingList<LBbj笔记_类别> 数列 = new BindingList<LBbj笔记_类别> { 笔记("a") };
            int 回调线程 = 0;
            列表.bdsj1绑定数据_注(数列, () => { 回调线程 = Thread.CurrentThread.ManagedThreadId; return false; });

            Thread 工作 = new Thread(() => 数列.Add(笔记("b")));
            工作.Start();
            // Pumps messages while the worker runs, so work it marshals to this thread can execute
            // before the rows are checked.
            while (工作.IsAlive)
            {
                Application.DoEvents();
            }
            跟随(列表, 数列);
            // The delegate must have run on the test thread, not on the worker that changed the
            // list.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, 回调线程);

            int 次数 = 0;
            // On its second call, the delegate queues an Add of c to the control's thread; the
            // rows must still match the list afterwards.
            列表.bdsj1绑定数据_注(数列, () => { if (++次数 == 2) 列表.BeginInvoke(new Action(() => 数列.Add(笔记("c")))); return false; });
            跟随(列表, 数列);
        }
    }
}
