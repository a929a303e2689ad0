/*
 * Drives a side navigation bar through static state shared by every caller: one selected button
 * and one embedded child form. ActivateButton first returns the previously selected button to its
 * normal look through DisableButton, then recolors the new button and swaps in a selected image
 * chosen by its Name. DisableButton reverses this with the normal image. ActivatePanel moves a
 * marker panel onto whichever button is current, so ActivateButton must run first. OpenChildFrom
 * hides the last child form and docks the new one inside a host panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace 极耳切割
{
        static class WD_UI_NativeMethods
        {
            /// <summary>
            /// Stays null until ActivateButton gets a non-null sender, and afterwards holds the
            /// last button it selected.
            /// </summary>
            public static Button currentButton;
            /// <summary>
            /// Holds the form most recently passed to OpenChildFrom; earlier forms are only hidden
            /// and remain in their panel's Controls.
            /// </summary>
            public static Form activeForm;
            public static void ActivatePanel(Panel myPanel)
            {
                // Throws NullReferenceException if no button has been selected yet. Only Height,
                // Top and Left are copied, so the panel keeps its own width, and Top and Left line
                // up only if the panel shares the button's parent container.
                myPanel.Height = currentButton.Height;
                myPanel.Top = currentButton.Top;
                myPanel.Left = currentButton.Left;
                myPanel.BackColor = RGBColors.color2;
            }

            /// <summary>
            /// A null sender, or the button that is already current, leaves everything unchanged. A
            /// sender that is not a Button throws InvalidCastException at the cast.
            /// </summary>
            public static void ActivateButton(object btnSender, Color btnColor)
            {
                if (btnSender != null)
                {
                    if (currentButton != (Button)btnSender)
                    {
                        // Has to run before currentButton is reassigned, because it restores
                        // whatever button currentButton still points at.
                        WD_UI_NativeMethods.DisableButton();
                        Color color = Color.FromArgb(37, 36, 81);
                        currentButton = (Button)btnSender;
                        currentButton.BackColor = color;
                        currentButton.ForeColor = btnColor;

                        currentButton.TextAlign = ContentAlignment.MiddleCenter;
                        // DisableButton sets ImageBeforeText, so selecting a button also swaps the
                        // order of its text and image.
                        currentButton.TextImageRelation = TextImageRelation.TextBeforeImage;
                        // A button whose Name matches no case still gets the selected colors and
                        // layout but keeps the image it already has.
                        switch (currentButton.Name)
                        {
                        case "button_SystemSetting":
                        currentButton.Image = 极耳切割.Properties.Resources.HomeSelected;
                        break;
                    case "button_CutParams":
                        currentButton.Image = 极耳切割.Properties.Resources.DatasSelected;
                        break;
                    case "button_TabsParams":
                        currentButton.Image = 极耳切割.Properties.Resources.MonitorMultipleSelected;
                        break;
                    case "button_MarkHoleParams":
                        currentButton.Image = 极耳切割.Properties.Resources.LinkSelected;
                        break;
                    case "button_AltSettings":
                        currentButton.Image = 极耳切割.Properties.Resources.PokeballSelected;
                        break;
                    case "button_LoginManager":
                        currentButton.Image = 极耳切割.Properties.Resources.ManagerSelected;
                        break;
                    case "button_About":
                        currentButton.Image = 极耳切割.Properties.Resources.WD05;
                        break;
                    case "button_MesComm":
                        currentButton.Image = 极耳切割.Properties.Resources.MESAct;
                        break;
                    case "button_Preview":
                        currentButton.Image = 极耳切割.Properties.Resources.预览Act;
                        break;
                    case "button_ImportScheme":
                        currentButton.Image = 极耳切割.Properties.Resources.ImportAct;
                        break;
                    case "button_ExportScheme":
                        currentButton.Image = 极耳切割.Properties.Resources.ExportAct;
                        break;
                    }
                }
                else
                {
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Does nothing when no button is current. It does not clear currentButton, so a later
        /// ActivateButton with that same button returns early and the button stays in its normal
        /// look.
        /// </summary>
        public static void DisableButton()
        {
            if (currentButton != null)
            {
                currentButton.BackColor = Color.FromArgb(31, 30, 68);
                currentButton.ForeColor = Color.White;
                currentButton.TextAlign = ContentAlignment.MiddleCenter;
                currentButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                // Each case is the normal-state partner of an image set in ActivateButton, for
                // example button_About goes back from WD05 to WD03.
                switch (currentButton.Name)
                {
                    case "button_SystemSetting":
                    currentButton.Image = 极耳切割.Properties.Resources.Home;
                    break;
                case "button_CutParams":
                    currentButton.Image = 极耳切割.Properties.Resources.Datas;
                    break;
                case "button_TabsParams":
                    currentButton.Image = 极耳切割.Properties.Resources.MonitorMultiple;
                    break;
                case "button_MarkHoleParams":
                    currentButton.Image = 极耳切割.Properties.Resources.Link;
                    break;
                case "button_AltSettings":
                    currentButton.Image = 极耳切割.Properties.Resources.Pokeball;
                    break;
                case "button_LoginManager":
                    currentButton.Image = 极耳切割.Properties.Resources.Manager;
                    break;
                case "button_MesComm":
                    currentButton.Image = 极耳切割.Properties.Resources.MES;
                    break;
                case "button_Preview":
                    currentButton.Image = 极耳切割.Properties.Resources.预览;
                    break;
                case "button_ImportScheme":
                    currentButton.Image = 极耳切割.Properties.Resources.Import;
                    break;
                case "button_ExportScheme":
                    currentButton.Image = 极耳切割.Properties.Resources.Export;
                    break;
                case "button_About":
                    currentButton.Image = 极耳切割.Properties.Resources.WD03;
                    break;

                }
            }
            else
            {
            }

        }

        /// <summary>
        /// Only the form and panel are used. The previous form is hidden rather than closed, so its
        /// instance and any state it holds live on.
        /// </summary>
        public static void OpenChildFrom(Form childForm, Panel FatherPanel, object btnSender)
        {
            if (activeForm != null)
            {
                activeForm.Visible = false;
            }
            else
            {
            }
            activeForm = childForm;
            // A form must stop being top-level before it can be added to a panel's Controls,
            // otherwise WinForms throws ArgumentException.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;//设置窗体为非边框样式
            childForm.Dock = DockStyle.Fill;//停靠

            FatherPanel.Controls.Add(childForm);
            // Stores the embedded form on the panel so other code can find it from the panel
            // itself.
            FatherPanel.Tag = childForm;
            FatherPanel.BorderStyle = BorderStyle.Fixed3D;
            // Puts the new form above every other control in the panel, including earlier child
            // forms that stay there hidden.
            childForm.BringToFront();
            childForm.Refresh();
            // Sets Visible back to true, which also undoes the hiding above if this same form
            // instance was shown before.
            childForm.Show();
        }
    }
}
