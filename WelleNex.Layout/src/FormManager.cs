/*
 * Saves a WinForms form's position, size and maximized state in the shared INI file and restores
 * them, under a section named after the form. The constructor first records the form's current
 * geometry, then replaces it with checked values from the INI file. Callers build the manager
 * before the form is shown and call SetForm to apply the result. WriteFormValuesToIniFile later
 * compares the form with those loaded values and writes only the keys that changed. While loading,
 * any value that is out of range or off screen is replaced by the form's current value and written
 * back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WelleNex.Layout
{
    public class FormManager
    {
        private Form ApplicationForm = null;
        /// <summary>
        /// The section is the form's Name, so two forms with the same Name read and write the same
        /// section.
        /// </summary>
        private String IniSectionFormName;

        /// <summary>
        /// After construction these hold the values loaded from the INI file, or the form's own
        /// values where a key was missing or rejected. SetForm applies them and
        /// WriteFormValuesToIniFile compares against them.
        /// </summary>
        private Point FormLocation;
        private Size FormSize;
        /// <summary>
        /// Read from the MaximizedSize key only when the form can maximize. When it is true,
        /// FormLocation and FormSize keep the values taken in the constructor.
        /// </summary>
        private Boolean FormMaximizedSize;
        //************************************************************************************
        //************************************************************************************
        public FormManager(Form frmWin)
        {
            ApplicationForm = frmWin;
            IniSectionFormName = ApplicationForm.Name;

            // The snapshot is taken before the INI read so that every key missing from the file
            // falls back to the form's designed geometry.
            FormSize = ApplicationForm.Size;
            FormLocation = ApplicationForm.Location;
            FormMaximizedSize = ApplicationForm.WindowState == FormWindowState.Maximized;

            // Reading happens here, so Generic.INI_FILE_PATH must already point at the intended
            // file when the manager is created.
            ReadFormValuesFromIniFile();
        }
        //************************************************************************************
        //************************************************************************************
        public void SetForm()
        {
            // Location and size are applied only for a normal window. A saved maximized state sets
            // WindowState alone and leaves the form's normal bounds as designed.
            if (FormMaximizedSize == false)
            {
                ApplicationForm.Location = FormLocation;
                ApplicationForm.Size = FormSize;
            }
            else
                ApplicationForm.WindowState = FormWindowState.Maximized;

        }
        //************************************************************************************
        //************************************************************************************
        public void WriteFormValuesToIniFile()
        {
            // Each key is written only when the form's value differs from what was loaded, so an
            // unchanged form leaves the file alone. Example: loaded Height 600, form now 640, so
            // only Height=640 is written.
            if(FormSize.Height != ApplicationForm.Height)
                Generic.WriteIniValue(IniSectionFormName,"Height", ApplicationForm.Height.ToString());

            if (FormSize.Width != ApplicationForm.Width)
                Generic.WriteIniValue(IniSectionFormName,"Width", ApplicationForm.Width.ToString());

            if (FormLocation.X != ApplicationForm.Location.X)
                Generic.WriteIniValue(IniSectionFormName,"Left", ApplicationForm.Location.X.ToString());

            if (FormLocation.Y != ApplicationForm.Location.Y)
                Generic.WriteIniValue(IniSectionFormName,"Top", ApplicationForm.Location.Y.ToString());

            // Stored as Boolean.ToString text, "True" or "False", which Boolean.TryParse reads
            // back on the next load.
            Boolean IsMaxSize = ApplicationForm.WindowState == FormWindowState.Maximized;
            if (FormMaximizedSize != IsMaxSize)
                Generic.WriteIniValue(IniSectionFormName,"MaximizedSize", IsMaxSize.ToString());
        }
        //************************************************************************************
        //************************************************************************************
        private void ReadFormValuesFromIniFile()
        {
            try
            {
                // Maximizing is honoured only when the form shows a maximize box and has one of
                // these four bordered styles. Borderless forms and tool windows never restore as
                // maximized.
                Boolean canMaximize = (ApplicationForm.MaximizeBox == true) && ((ApplicationForm.FormBorderStyle == FormBorderStyle.Fixed3D) || (ApplicationForm.FormBorderStyle == FormBorderStyle.FixedDialog) || (ApplicationForm.FormBorderStyle == FormBorderStyle.FixedSingle) || (ApplicationForm.FormBorderStyle == FormBorderStyle.Sizable));
                
                if (canMaximize == true)
                {
                    string maximizedSizeValue = Generic.GetIniValue(IniSectionFormName,"MaximizedSize");

                    // An absent key keeps the snapshot from the constructor. A value that is
                    // present but not a boolean makes TryParse set the flag to false.
                    if (string.IsNullOrEmpty(maximizedSizeValue) == false)
                        Boolean.TryParse(maximizedSizeValue, out this.FormMaximizedSize);
                }
                else
                {
                    FormMaximizedSize = false;
                }

                // A form restored as maximized skips the position and size checks, because SetForm
                // will not apply them.
                if (FormMaximizedSize == true)
                    return;

                // The form's current location is the default when Left or Top is missing or not an
                // integer.
                int left = ValidityIntCheck(ApplicationForm.Location.X,"Left");
                int top = ValidityIntCheck(ApplicationForm.Location.Y, "Top");
                Point point = new Point(left, top);

                int width = ApplicationForm.Width;
                int height = ApplicationForm.Height;
                // Only the two sizable styles restore Width and Height; forms with a fixed border
                // keep their designed size.
                if ((ApplicationForm.FormBorderStyle == FormBorderStyle.Sizable) || (ApplicationForm.FormBorderStyle == FormBorderStyle.SizableToolWindow))
                {
                    width = this.ValidityIntCheck(width, "Width");
                    height = this.ValidityIntCheck(height, "Height");
                }

                // sizeWithinLimits turns false when the saved size breaks a non-zero MaximumSize or
                // MinimumSize; a zero size means no limit. Example: with MinimumSize 400x300, a
                // saved 350x500 falls back to the current size, which is then written back.
                Boolean sizeWithinLimits = true;
                if (ApplicationForm.MaximumSize != new Size(0, 0))
                {
                    if ((width > ApplicationForm.MaximumSize.Width) || (height > ApplicationForm.MaximumSize.Height))
                    {
                        sizeWithinLimits = false;
                    }
                }
                if (ApplicationForm.MinimumSize != new Size(0, 0))
                {
                    if ((width < ApplicationForm.MinimumSize.Width) || (height < ApplicationForm.MinimumSize.Height))
                    {
                        sizeWithinLimits = false;
                    }
                }
                if (sizeWithinLimits == false)
                {
                    width = ApplicationForm.Size.Width;
                    height = ApplicationForm.Size.Height;
                    Generic.WriteIniValue(IniSectionFormName,"Width", ApplicationForm.Width.ToString());
                    Generic.WriteIniValue(IniSectionFormName,"Height", ApplicationForm.Height.ToString());
                }
               
                Size size = new Size(width, height);
                // Screen.GetBounds returns the bounds of the display that holds the largest part
                // of the candidate rectangle, so the edge test below is made against that one
                // display.
                Rectangle bounds = Screen.GetBounds(new Rectangle(point, size));

                // These are stored before the screen test so that the fallback branch can
                // overwrite individual members.
                FormLocation = point;
                FormSize = size;
               
                // Rectangle.Right is X plus Width, so a form whose right edge equals the screen's
                // right edge still fits.
                int FormRightX = point.X + size.Width;
                int FormBottomY = point.Y + size.Height;

                // A rectangle past the screen's right or bottom edge, or starting before its left
                // or top edge, reverts all four values to the current ones and rewrites them.
                // Example: Left 1500 plus Width 600 gives a right edge of 2100 on a 1920-wide
                // screen, so it is dropped.
                if ((((FormRightX > bounds.Right) || (FormBottomY > bounds.Bottom))
                    || (point.X < bounds.Left)) || (point.Y < bounds.Top))
                {
                    FormLocation.X = ApplicationForm.Location.X;
                    FormLocation.Y = ApplicationForm.Location.Y;
                    FormSize.Height = ApplicationForm.Height;
                    FormSize.Width = ApplicationForm.Width;
                    Generic.WriteIniValue(IniSectionFormName, "Left", ApplicationForm.Location.X.ToString());
                    Generic.WriteIniValue(IniSectionFormName, "Top", ApplicationForm.Location.Y.ToString());
                    Generic.WriteIniValue(IniSectionFormName, "Width",ApplicationForm.Width.ToString());
                    Generic.WriteIniValue(IniSectionFormName, "Height", ApplicationForm.Height.ToString());
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        //************************************************************************************
        //************************************************************************************
        private int ValidityIntCheck(int CheckInt, string IniKey)
        {
            // Lettura del valore della key del file di ini
            // The default is returned for a missing key or a non-integer value; TryParse leaves 0
            // on failure, hence the copy.
            int firstValue = CheckInt;

            // GetIniValue trims the text, and negative numbers parse as well. Off-screen positions
            // are left for the caller's screen test to reject.
            string iniValue = Generic.GetIniValue(IniSectionFormName,IniKey);
            if (string.IsNullOrEmpty(iniValue) == false)
            {
                int parsedValue = 0;

                if (Int32.TryParse(iniValue, out parsedValue) == true)
                    CheckInt = parsedValue;
                else
                    CheckInt = firstValue;
            }
            return CheckInt;
        }
        //************************************************************************************
        //************************************************************************************
        //************************************************************************************
        //************************************************************************************
    }
}
