/*
 * Shows a BindingList in a ListView and keeps the view in step with the list. Binding subscribes a
 * handler to the list's ListChanged event and stores the list and handler in the control's Tag, so
 * that the next binding can unsubscribe them, then loads every element. Each change runs through
 * kj1控件.aqxg1安全修改1阻塞主线程, pumps messages and checks the optional abort callback. It then either
 * patches the single affected ListViewItem or reloads all items. Each ListViewItem shows the
 * element's ToString text and keeps the element itself in its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace mokuai_out
{
    public static class kjtblbk图标列表框_out控件
    {
        /// <summary>
        /// 绑定数据方法
        /// 
        /// 1) 使用 tag.List / tag.Handler，并在每次开始绑定前尝试退订上一次的 Handler（防止可能的重复）。
        /// 2) 所有 UI 操作都交给 kj1控件 的安全修改执行。
        /// 3) Initial load 也会检查中止回调。
        /// </summary>
        public static void bdsj1绑定数据_注<T>(this ListView 图标列表框, BindingList<T> 数列, Func<bool> 方法_返回是否中止_null不中止 = null)
        {
            if (数列 == null)
            {
                throw new ArgumentNullException("数列");
            }

            // 取得 tag，并在必要时退订上一次的事件处理器（避免重复订阅）
            ListViewSubscription tag = 图标列表框.Tag as ListViewSubscription;
            // Only a Tag that holds this class's subscription is unsubscribed. Any other Tag value
            // gives null here and is later overwritten.
            if (tag != null && tag.List != null)
            {
                tag.List.ListChanged -= tag.Handler;
            }

            ListChangedEventHandler handler = (sender, e) =>
            {
                try
                {
                    kj1控件.aqxg1安全修改1阻塞主线程(图标列表框, () =>
                    {
                        Application.DoEvents();
                        // Returning here drops this change entirely, and the count check on the
                        // next change notices the gap and reloads.
                        if (方法_返回是否中止_null不中止?.Invoke() ?? false) return;
                        // 列表框与数列不一致时（如中止时跳过了改动），按索引改动会错位，改为完整重载
                        int 改动前项数 = 数列.Count - (e.ListChangedType == ListChangedType.ItemAdded ? 1 : e.ListChangedType == ListChangedType.ItemDeleted ? -1 : 0);
                        if (图标列表框.Items.Count != 改动前项数) { 载入数列_tag为数列中对应的元素(图标列表框, 数列, 方法_返回是否中止_null不中止); return; }
                        switch (e.ListChangedType)
                        {
                            case ListChangedType.ItemAdded:
                                if (e.NewIndex >= 0 && e.NewIndex < 数列.Count)
                                {
                                    T newItem = 数列[e.NewIndex];
                                    var lvi = new ListViewItem(new string[] { newItem.ToString() });
                                    lvi.Tag = newItem;
                                    // 在合适位置插入（保持索引顺序）
                                    图标列表框.Items.Insert(e.NewIndex, lvi);
                                }
                                break;

                            case ListChangedType.ItemDeleted:
                                // e.NewIndex is the removed position, and it is checked against
                                // the view because the element is already gone from the list.
                                if (e.NewIndex >= 0 && e.NewIndex < 图标列表框.Items.Count)
                                {
                                    图标列表框.Items.RemoveAt(e.NewIndex);
                                }
                                break;

                            case ListChangedType.ItemChanged:
                                if (e.NewIndex >= 0 && e.NewIndex < 数列.Count && e.NewIndex < 图标列表框.Items.Count)
                                {
                                    T changedItem = 数列[e.NewIndex];
                                    ListViewItem existing = 图标列表框.Items[e.NewIndex];
                                    string newText = changedItem.ToString();
                                    // Tag is refreshed even when the text is unchanged, so the
                                    // item refers to the element now stored at that index.
                                    existing.Tag = changedItem;
                                    if (existing.SubItems[0].Text != newText)
                                    {
                                        existing.SubItems[0].Text = newText;
                                    }
                                }
                                break;

                            default:
                                // 其他改变（重置等）时，完整重载以保证一致性
                                载入数列_tag为数列中对应的元素(图标列表框, 数列, 方法_返回是否中止_null不中止);
                                break;
                        }
                    });
                }
                catch (Exception)
                {
                }
            };

            // 保存订阅信息到控件的 Tag，以便后续退订
            tag = new ListViewSubscription { List = 数列, Handler = handler };
            图标列表框.Tag = tag;

            // Subscribing before the initial load means that a change made while the load pumps
            // messages still reaches the handler.
            数列.ListChanged += handler;

            // 初次载入（同样支持中止回调）
            载入数列_tag为数列中对应的元素(图标列表框, 数列, 方法_返回是否中止_null不中止);
        }

        /// <summary>
        /// 载入指定的数列中的元素，显示出来
        /// 
        /// ListView 的 Items.Add 等操作属于 UI 操作，
        /// 必须在创建该控件的线程（也就是 UI 线程）中执行，否则会抛出 InvalidOperationException异常
        /// </summary>
        private static void 载入数列_tag为数列中对应的元素<T>(this ListView 图标列表框, BindingList<T> 数列, Func<bool> 方法_返回是否中止_null不中止 = null)
        {
            // 使用委托让 kj1控件 的安全修改执行实际操作
            kj1控件.aqxg1安全修改1阻塞主线程(图标列表框, () =>
            {
                Application.DoEvents();
                if (方法_返回是否中止_null不中止?.Invoke() ?? false) return;
                // 清除原有的列表项
                图标列表框.Items.Clear();
                // 逐个添加数列中尚未显示的元素；消息泵中数列被改动时，处理器已完整重载，到此为止
                while (图标列表框.Items.Count < 数列.Count)
                {
                    Application.DoEvents();
                    if (方法_返回是否中止_null不中止?.Invoke() ?? false) return;
                    // DoEvents may have let the handler reload the view or remove elements, so the
                    // count is checked again before indexing.
                    if (图标列表框.Items.Count >= 数列.Count) break;
                    // Indexing by the current item count picks the next missing element; for
                    // example, with 3 items shown, element 3 is added next.
                    T item = 数列[图标列表框.Items.Count];
                    ListViewItem lvi = new ListViewItem(new string[] { item.ToString() });
                    lvi.Tag = item;
                    图标列表框.Items.Add(lvi);
                }
            }
            );

        }
        /// <summary>
        /// 存储订阅信息（List、Handler），以便将来取消订阅
        /// </summary>
        private class ListViewSubscription
        {
            /// <summary>
            /// Typed as IBindingList so that one subscription class serves every element type T.
            /// </summary>
            public IBindingList List { get; set; }
            public ListChangedEventHandler Handler { get; set; }
        }
    }
}
