using System;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace WeldaLio.Core.ViewModels
{
    /// <summary>
    /// Keyword input page. The caller names what can be searched (SearchContent1..4) and gets the
    /// entered text through ResultAction.
    /// </summary>
    public class SearchInputViewModel : BaseViewModel
    {
        public string SearchText { get; set; } = string.Empty;

        public string SearchContent1 { get; set; }
        public string SearchContent2 { get; set; }
        public string SearchContent3 { get; set; }
        public string SearchContent4 { get; set; }

        /// <summary>
        /// 搜索完成后 返回搜索文本
        /// </summary>
        public Action<string> ResultAction { get; set; }

        /// <summary>
        /// The page closes first, then the caller gets the text.
        /// </summary>
        public ICommand SearchCommand => new MvxCommand(() =>
        {
            Close();
            ResultAction?.Invoke(SearchText);
        });
    }
}
