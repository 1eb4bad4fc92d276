/*
 * Makes registered KryptonCheckBox controls act as one radio group: every box's CheckedChanged
 * runs a shared handler that keeps the changed box checked, clears the rest, and records it as the
 * selection.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;

namespace AV
{
    public class RadioGroup
    {
        public List<KryptonCheckBox> Items = new List<KryptonCheckBox>();
        /// <summary>
        /// Current selection; null until a checked box is added or a box changes. If AddRange gets
        /// several checked boxes, the last one wins.
        /// </summary>
        private KryptonCheckBox _lastRadioChecked;

        public void Clear()
        {
            Items.Clear();
        }

        public void Add(KryptonCheckBox cb)
        {
            cb.CheckedChanged += OnCheckedChanged;
            Items.Add(cb);
            if (cb.Checked)
            {
                _lastRadioChecked = cb;
            }
        }

        public void AddRange(params KryptonCheckBox[] cbs)
        {
            Items.AddRange(cbs);
            foreach (KryptonCheckBox cb in cbs)
            {
                if (cb.Checked)
                {
                    _lastRadioChecked = cb;
                }
                cb.CheckedChanged += OnCheckedChanged;
            }
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Handlers are detached while Checked is set below, so these changes don't re-enter
            // this method.
            foreach (KryptonCheckBox rb in Items)
            {
                rb.CheckedChanged -= OnCheckedChanged;
            }

            // Example: A selected; unchecking A rechecks it. Checking B clears A and C and makes B
            // the selection.
            if (sender == _lastRadioChecked)
            {
                _lastRadioChecked.Checked = true;
            }
            else
            {
                ((KryptonCheckBox)sender).Checked = true;
                foreach (KryptonCheckBox rb in Items)
                {
                    if (rb != sender)
                    {
                        rb.Checked = false;
                    }
                }
                _lastRadioChecked = (KryptonCheckBox)sender;
            }
            foreach (KryptonCheckBox rb in Items)
            {
                rb.CheckedChanged += OnCheckedChanged;
            }
        }

        private KryptonCheckBox SelectedItem
        {
            get
            {
                return _lastRadioChecked;
            }
        }
    }
}
