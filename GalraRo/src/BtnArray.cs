/*
 * Keeps a growing list of VstButtonV04 controls and relays each button's click as one ButtonClick
 * event from the collection, carrying that button's zero-based index. Buttons are created without
 * a parent, placed on a Panel by index, and removed newest-first from both panel and list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace GalraRo
{
    public class BtnArray : System.Collections.CollectionBase
    {
        public delegate void ButtonClickHandler(object sender, GarneNix.ButtonEventArgs e);
        public event ButtonClickHandler ButtonClick;
        private void OnButtonClick(GarneNix.ButtonEventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, e);
        }

        public BtnArray()
        {
        }

        public int CreateNew()
        {
            VstButtonV04 c = new VstButtonV04();
            base.List.Add(c);
            // Tag is set after the Add, so it holds the one-based position; the first button gets
            // Tag 1.
            c.Tag = Count; // so we can add buttons or point to them
            c.ButtonClick += new VstButtonV04.ButtonClickHandler(SingleButtonClickHandler);
            return Count - 1;
        }

        private void SingleButtonClickHandler(object sender, GarneNix.ButtonEventArgs e)
        {
            // Subtracting one gives the zero-based index, so Tag 3 reports index 2.
            GarneNix.ButtonEventArgs args = new GarneNix.ButtonEventArgs((int)((VstButtonV04)sender).Tag - 1, 0L, e.bPushed);
            OnButtonClick(args);
        }

        public bool AddNew(int nIndex, Panel oHost)
        {
            // An index outside the list returns false and leaves the panel unchanged.
            if ((nIndex < 0) || (nIndex >= Count))
                return false;
            VstButtonV04 ctrlNew = (VstButtonV04)base.List[nIndex];
            oHost.Controls.Add(ctrlNew);
            return true;
        }

        public void RemoveLast(Panel oHost)
        {
            if (Count > 0)
            {
                // The button leaves the panel before the list, while this[Count - 1] still points
                // at it.
                oHost.Controls.Remove(this[Count - 1]);
                base.List.RemoveAt(Count - 1);
            }
        }

        public VstButtonV04 this[int Index]
        {
            get { return (VstButtonV04)base.List[Index]; }
        }
	}
}
