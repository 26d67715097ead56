/*
 * Hosts a standard ComboBox, created in the constructor, as a ToolStrip item. It exposes the list,
 * the selection, the drop-down settings and update batching by passing every call straight to that
 * control through ComboBoxControl. Apart from a components container, the item keeps no state of
 * its own.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;

namespace DRATEREX.Controls
{
    //
    // Summary:
    //     Provides an editable combo box for use on a System.Windows.Forms.ToolStrip.
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripCustomComboBox : ToolStripControlHost
    {

        // Methods
        public ToolStripCustomComboBox() : base(new ComboBox())
        {
        }

        #region " EVENT FROM COMBOBOX "

        /// <summary>
        /// Pair with EndUpdate around bulk changes to Items so the combo box repaints once at the
        /// end.
        /// </summary>
        public void BeginUpdate()
        {
            this.ComboBoxControl.BeginUpdate();
        }


        public void EndUpdate()
        {
            this.ComboBoxControl.EndUpdate();
        }
        #endregion

        #region " OWN PROPERTIES "

        /// <summary>
        /// The control handed to the base constructor, cast back to ComboBox; every member below
        /// goes through this cast.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal ComboBox ComboBoxControl
        {
            get
            {
                return (this.Control as ComboBox);
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Bindable(true)]
        public object SelectedItem
        {
            get
            {
                return this.ComboBoxControl.SelectedItem;
            }
            set
            {
                this.ComboBoxControl.SelectedItem = value;
            }
        }

        /// <summary>
        /// 0x6a is 106, the ComboBox's own default drop-down height in pixels, so the designer
        /// saves only changed values.
        /// </summary>
        [Browsable(true), DefaultValue(0x6a), EditorBrowsable(EditorBrowsableState.Always), Category("Behavior")]
        public int DropDownHeight
        {
            get
            {
                return this.ComboBoxControl.DropDownHeight;
            }
            set
            {
                this.ComboBoxControl.DropDownHeight = value;
            }
        }

        /// <summary>
        /// 1 is the numeric value of ComboBoxStyle.DropDown.
        /// </summary>
        [Category("Appearance"), DefaultValue(1), RefreshProperties(RefreshProperties.Repaint)]
        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return this.ComboBoxControl.DropDownStyle;
            }
            set
            {
                this.ComboBoxControl.DropDownStyle = value;
            }
        }

        /// <summary>
        /// Handlers are attached to the hosted ComboBox itself, so the sender they receive is that
        /// ComboBox and not this item.
        /// </summary>
        [Category("Behavior")]
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                this.ComboBoxControl.SelectedIndexChanged += value;
            }
            remove
            {
                this.ComboBoxControl.SelectedIndexChanged -= value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get
            {
                return this.ComboBoxControl.SelectedIndex;
            }
            set
            {
                this.ComboBoxControl.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Content serialization makes the designer write out each entry instead of the collection
        /// reference, and the editor gives a string list in the property grid.
        /// </summary>
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)), Localizable(true), Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBox.ObjectCollection Items
        {
            get
            {
                return this.ComboBoxControl.Items;
            }
        }
        #endregion

        #region " OWN DESIGNER CODE "

        /// <summary>
        /// Releases the component container if one exists, then lets the base host clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components;
        #endregion

    }
}
