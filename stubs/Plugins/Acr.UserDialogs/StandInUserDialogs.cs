// Stand-in for the dialogs Acr.UserDialogs shows on the phone: it keeps the loading flag and the open alert
// or confirm (later ones wait in order) so the host's screen can print them and answer with Answer(ok).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    /// <summary>An alert or confirm that is open or waiting. Dispose closes it without an answer.</summary>
    public class DialogState : IDisposable
    {
        readonly StandInUserDialogs owner;
        internal readonly Action<bool> OnAnswer;

        internal DialogState(StandInUserDialogs owner, string title, string message, bool isConfirm,
            string okText, string cancelText, Action<bool> onAnswer)
        {
            this.owner = owner;
            Title = title;
            Message = message;
            IsConfirm = isConfirm;
            OkText = okText;
            CancelText = cancelText;
            OnAnswer = onAnswer;
        }

        public string Title { get; }
        public string Message { get; }
        public bool IsConfirm { get; }
        public string OkText { get; }
        public string CancelText { get; }

        public void Dispose()
        {
            owner.Close(this);
        }
    }

    public class StandInUserDialogs : IUserDialogs
    {
        readonly object sync = new object();
        readonly Queue<DialogState> waiting = new Queue<DialogState>();
        bool isLoading;
        DialogState current;

        /// <summary>True between ShowLoading and HideLoading.</summary>
        public bool IsLoading
        {
            get { lock (sync) return isLoading; }
        }

        /// <summary>The open alert or confirm, null when none.</summary>
        public DialogState Current
        {
            get { lock (sync) return current; }
        }

        public void ShowLoading(string title = null)
        {
            lock (sync) isLoading = true;
        }

        public void HideLoading()
        {
            lock (sync) isLoading = false;
        }

        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            var done = new TaskCompletionSource<object>();
            Open(new DialogState(this, title, message, false, okText ?? "确定", null, ok => done.TrySetResult(null)));
            return done.Task;
        }

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            return Open(new DialogState(this, title, message, false, okText ?? "确定", null, null));
        }

        public IDisposable Confirm(ConfirmConfig config)
        {
            return Open(new DialogState(this, config.Title, config.Message, true, config.OkText, config.CancelText,
                config.OnAction));
        }

        /// <summary>
        /// Dismisses the open dialog with OK (true) or cancel (false), then opens the next waiting one.
        /// An alert has only OK, so it is dismissed either way.
        /// </summary>
        public void Answer(bool ok)
        {
            DialogState answered;
            lock (sync)
            {
                answered = current;
                if (answered == null)
                    return;
                current = waiting.Count > 0 ? waiting.Dequeue() : null;
            }
            answered.OnAnswer?.Invoke(ok || !answered.IsConfirm);
        }

        DialogState Open(DialogState dialog)
        {
            lock (sync)
            {
                if (current == null)
                    current = dialog;
                else
                    waiting.Enqueue(dialog);
            }
            return dialog;
        }

        internal void Close(DialogState dialog)
        {
            lock (sync)
            {
                if (current == dialog)
                    current = waiting.Count > 0 ? waiting.Dequeue() : null;
                else if (waiting.Contains(dialog))
                {
                    var rest = waiting.ToArray();
                    waiting.Clear();
                    foreach (var item in rest)
                        if (item != dialog)
                            waiting.Enqueue(item);
                }
            }
        }
    }
}
