/*
 * Reports progress as console lines: while shown, each assignment to Text, Max or Pos prints
 * 'Text: Pos/Max'. Show, ShowModal and ShowModalBlocking all just enable printing, and Close and
 * Hide disable it, so the instance can be shown again. Min and the remaining properties are only
 * stored.
 */
using System;
using System.Windows.Input;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.Progress
{
    public class ConsoleProgessBar : IProgressBar
    {
        private string _Text;
        
        public string Text
        {
            get => _Text; set
            {
                _Text = value;
                Write();
            }
        }
        
        public int Min { get; set; }
      
        private int _Max;
        public int Max
        {
            get => _Max;
            set
            {
                _Max = value;
                Write();
            }
        }
        
        private int _Pos;
        public int Pos
        {
            get => _Pos;
            set
            {
                _Pos = value;
                Write();
            }
        }

        public object Container { get; set; }
        public bool IsIndeterminate { get; set; }
        public bool CancelButton { get; set; }
        public ICommand CancelCommand { get; set; }

        private bool _CanUpdate;

        /// <summary>
        /// Printing starts disabled, so values set before Show are kept silently. For example,
        /// after Show, setting Text 'Copy', then Max 10, then Pos 3 prints 'Copy: 0/0', 'Copy:
        /// 0/10' and 'Copy: 3/10'.
        /// </summary>
        public void Write()
        {
            if (_CanUpdate)
            {
                Console.WriteLine("{0}: {1}/{2}", Text, Pos, Max);
            }
        }

        public void Close()
        {
            _CanUpdate = false;
        }

        public void Hide()
        {
            _CanUpdate = false;
        }

        public void Show()
        {
            _CanUpdate = true;
        }

        public void ShowModal()
        {
            _CanUpdate = true;
        }

        public void ShowModalBlocking()
        {
            _CanUpdate = true;
        }

    }
}
