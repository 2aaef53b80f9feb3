/*
 * Collects free-text feedback, rejects it locally when it is too short, and otherwise submits it
 * to the account API and closes the page.
 */
using WeldaLio.Core.WebApi;
using System.Threading.Tasks;
using System.Windows.Input;

namespace WeldaLio.Core.ViewModels
{
    public class FeedbackViewModel : BaseViewModel
    {
        public string Message { get; set; }


        public ICommand SaveFeedbackCommand
        {
            get
            {
                return NewSafeCommand(SaveFeedback);
            }
        }

        private async Task SaveFeedback()
        {
            // Null becomes empty and the text is trimmed before counting, so "   abc   " counts as
            // 3 characters and fails the 10-character minimum; the trimmed text is written back to
            // Message.
            Message = Message?.Trim() ?? string.Empty;
            if (Message.Length < 10)
            {
                ShowInfo("字数少于10个");
                return;
            }

            await ApiClient.Default.Account_SaveFeedbackAsync(Message);
            ShowInfo("反馈提交成功");
            this.Close(this);
        }
    }
}
