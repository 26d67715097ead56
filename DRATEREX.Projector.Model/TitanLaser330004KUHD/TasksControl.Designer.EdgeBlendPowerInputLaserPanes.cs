/*
 * Lays out, in code, part of the TasksControl panel: five link rows, then five full-size task
 * panes for edge blending, picture-in-picture, power, input and laser settings. Each pane is a
 * Fill-docked container holding one auto-scrolling group, and most rows inside a group are docked
 * to the top, so the order in which they are added to Controls decides their vertical order. All
 * captions, images, commands and handlers are set on controls that already exist as fields; images
 * come from the control's resources through one ComponentResourceManager created at the start.
 * Clicked events of the link and button rows are wired to handler methods of this same partial
 * class.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    /// <summary>
    /// Component class to display control tasks in a tasks control panel
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Only assigns properties and subscribes events on existing fields; apart from sizes,
        /// points, paddings and fonts it creates nothing. Every field it touches must therefore be
        /// constructed before it runs, or the first property set on a null field throws
        /// NullReferenceException. Each += adds a new subscription, so running this method twice on
        /// one instance would make every wired handler run twice per click.
        /// </summary>
        private void InitializeComponentPart4 ()
        {
// The manager reads the resources tied to the TasksControl type, and each GetObject key below,
// such as "linkColor.Image", must exist there; ResourceManager.GetObject returns null for an
// unknown key, and the cast then leaves that Image property null instead of throwing.
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
// 
// linkGeometry
// 
this.linkGeometry.Size = new System.Drawing.Size(275, 24);
// TabIndex 6 places linkGeometry after linkColor (4) in tab order; the other link rows use 0, 2, 3
// and 4, so tab visits them top to bottom.
this.linkGeometry.TabIndex = 6;
this.linkGeometry.ValueEnum = 0;
// linkGeometry_Clicked must be a member of this class with the EventHandler signature (object,
// EventArgs); a different signature stops the build at this line.
this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
// 
// linkColor
// 
this.linkColor.BackColor = System.Drawing.Color.Transparent;
this.linkColor.Caption = "Color";
this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
// The image comes from the key "linkColor.Image", so renaming the control without renaming the
// resource entry leaves the link without an image.
this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
// Indent1 15 and Indent2 0 are the same on every link row in this method, including
// linkInputVGASetup further down.
this.linkColor.Indent1 = 15;
this.linkColor.Indent2 = 0;
// The link Locations form a column with a 24-pixel step that equals the row height: linkInput at y
// 12, linkLens at 36, linkImage at 60 and linkColor at 84.
this.linkColor.Location = new System.Drawing.Point(2, 84);
this.linkColor.Name = "linkColor";
this.linkColor.Size = new System.Drawing.Size(275, 24);
this.linkColor.TabIndex = 4;
this.linkColor.ValueEnum = 0;
// Each link row has its own handler, so adding a link means adding both the field and a matching
// _Clicked method.
this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
// 
// linkImage
// 
this.linkImage.BackColor = System.Drawing.Color.Transparent;
this.linkImage.Caption = "Image";
this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
this.linkImage.Indent1 = 15;
this.linkImage.Indent2 = 0;
this.linkImage.Location = new System.Drawing.Point(2, 60);
this.linkImage.Name = "linkImage";
this.linkImage.Size = new System.Drawing.Size(275, 24);
this.linkImage.TabIndex = 3;
this.linkImage.ValueEnum = 0;
this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
// 
// linkLens
// 
this.linkLens.BackColor = System.Drawing.Color.Transparent;
this.linkLens.Caption = "Lens";
this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
this.linkLens.Indent1 = 15;
this.linkLens.Indent2 = 0;
this.linkLens.Location = new System.Drawing.Point(2, 36);
this.linkLens.Name = "linkLens";
this.linkLens.Size = new System.Drawing.Size(275, 24);
this.linkLens.TabIndex = 2;
this.linkLens.ValueEnum = 0;
this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
// 
// linkInput
// 
this.linkInput.BackColor = System.Drawing.Color.Transparent;
// The only link whose caption differs from its field name; the handler stays linkInput_Clicked.
this.linkInput.Caption = "Input Source";
this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
this.linkInput.Indent1 = 15;
this.linkInput.Indent2 = 0;
this.linkInput.Location = new System.Drawing.Point(2, 12);
this.linkInput.Name = "linkInput";
this.linkInput.Size = new System.Drawing.Size(275, 24);
// linkInput has TabIndex 0, making it the first keyboard stop among the links while also sitting
// highest, at y 12.
this.linkInput.TabIndex = 0;
this.linkInput.ValueEnum = 0;
this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
// 
// taskPaneEB
// 
this.taskPaneEB.Controls.Add(this.groupEB);
// All five panes in this method are docked Fill at (0, 0) with the same 279 by 822 size, so they
// occupy the same area and only their Visible flags decide which one is seen; this pane and the
// Input and Laser panes set no Visible value here, while PIP and Power start hidden.
this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
this.taskPaneEB.Name = "taskPaneEB";
this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
this.taskPaneEB.TabIndex = 7;
// 
// groupEB
// 
this.groupEB.AutoScroll = true;
// WinForms docks the child with the highest index in Controls first, so headingEBSettings, added
// last, is topmost and this container, added first, ends lowest. Traced from the top padding of 9:
// heading 37 high to y 46, paramEBStatus 23 to 69, paramEBAlignPattern 23 to 92, buttonEBReset 42
// to 134, then the three collapsed 26-pixel containers at 134, 160 and 186, and this one at 212,
// matching the Location values.
this.groupEB.Controls.Add(this.expandableContainerEBStart);
this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
this.groupEB.Controls.Add(this.expandableContainerEBBLU);
this.groupEB.Controls.Add(this.expandableContainerEBWidth);
this.groupEB.Controls.Add(this.buttonEBReset);
this.groupEB.Controls.Add(this.paramEBAlignPattern);
this.groupEB.Controls.Add(this.paramEBStatus);
this.groupEB.Controls.Add(this.headingEBSettings);
this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupEB.Location = new System.Drawing.Point(0, 0);
this.groupEB.Name = "groupEB";
// The top padding of 9 puts the heading at y 9, and the side paddings of 2 leave 279 - 4 = 275
// pixels, the width of every docked row in this group.
this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupEB.Size = new System.Drawing.Size(279, 822);
this.groupEB.TabIndex = 0;
// 
// expandableContainerEBStart
// 
this.expandableContainerEBStart.Caption = "Blend Start Position";
this.expandableContainerEBStart.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CaptionImage")));
this.expandableContainerEBStart.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CollapseImage")));
// The four rows are added right, left, bottom, top, so the top row, added last, docks first and
// sits directly under the container's 26-pixel collapsed area.
this.expandableContainerEBStart.Controls.Add(this.paramEBStartR);
this.expandableContainerEBStart.Controls.Add(this.paramEBStartL);
this.expandableContainerEBStart.Controls.Add(this.paramEBStartB);
this.expandableContainerEBStart.Controls.Add(this.paramEBStartT);
this.expandableContainerEBStart.Dock = System.Windows.Forms.DockStyle.Top;
// Expanded, the container is 211 high; its rows start at y 26 and step by 43 (26, 69, 112, 155),
// so the last one ends at 198, leaving 13 pixels below it.
this.expandableContainerEBStart.ExpandedHeight = 211;
this.expandableContainerEBStart.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.ExpandImage")));
// The container starts collapsed at the 26-pixel height given by its Size, so only its caption row
// takes space in the column until it is expanded.
this.expandableContainerEBStart.IsExpanded = false;
this.expandableContainerEBStart.Location = new System.Drawing.Point(2, 212);
this.expandableContainerEBStart.Name = "expandableContainerEBStart";
this.expandableContainerEBStart.Size = new System.Drawing.Size(275, 26);
this.expandableContainerEBStart.TabIndex = 59;
// 
// paramEBStartR
// 
this.paramEBStartR.BackColor = System.Drawing.Color.Transparent;
this.paramEBStartR.Caption = "Right";
this.paramEBStartR.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBStartR.Indent1 = 12;
this.paramEBStartR.Indent2 = 17;
this.paramEBStartR.Indent3 = 220;
// LargeChange is 10 on all four start-position rows and all four blend-width rows, 4 on the left
// and right uplift-area rows, 2 on their top and bottom rows, and left unset on the red, green and
// blue rows, which keep the control's own value.
this.paramEBStartR.LargeChange = 10;
this.paramEBStartR.Location = new System.Drawing.Point(0, 155);
this.paramEBStartR.Name = "paramEBStartR";
// The decimal(int[]) constructor takes the low, middle and high 32-bit words and a flags word
// holding sign and scale; {1, 0, 0, 0} is the value 1 with scale 0, so the increment is exactly 1.
this.paramEBStartR.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
// The 8-pixel top padding is taken from the 43-pixel row height, so each row's own content starts
// 8 pixels below the row above.
this.paramEBStartR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
// The start-position rows use the Blanking commands, while the blend-width rows further down use
// the EB_ commands for the same four sides, so the two containers drive different ProjectorCommand
// members.
this.paramEBStartR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
this.paramEBStartR.Size = new System.Drawing.Size(275, 43);
// Inside this container TabIndex runs top 16, bottom 17, left 18, right 19, the same order as the
// rows appear from top to bottom.
this.paramEBStartR.TabIndex = 19;
this.paramEBStartR.ValueEnum = 0;
// 
// paramEBStartL
// 
this.paramEBStartL.BackColor = System.Drawing.Color.Transparent;
this.paramEBStartL.Caption = "Left";
this.paramEBStartL.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBStartL.Indent1 = 12;
this.paramEBStartL.Indent2 = 17;
this.paramEBStartL.Indent3 = 220;
this.paramEBStartL.LargeChange = 10;
this.paramEBStartL.Location = new System.Drawing.Point(0, 112);
this.paramEBStartL.Name = "paramEBStartL";
this.paramEBStartL.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBStartL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBStartL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
this.paramEBStartL.Size = new System.Drawing.Size(275, 43);
this.paramEBStartL.TabIndex = 18;
this.paramEBStartL.ValueEnum = 0;
// 
// paramEBStartB
// 
this.paramEBStartB.BackColor = System.Drawing.Color.Transparent;
this.paramEBStartB.Caption = "Bottom";
this.paramEBStartB.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBStartB.Indent1 = 12;
this.paramEBStartB.Indent2 = 17;
this.paramEBStartB.Indent3 = 220;
this.paramEBStartB.LargeChange = 10;
this.paramEBStartB.Location = new System.Drawing.Point(0, 69);
this.paramEBStartB.Name = "paramEBStartB";
this.paramEBStartB.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBStartB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBStartB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
this.paramEBStartB.Size = new System.Drawing.Size(275, 43);
this.paramEBStartB.TabIndex = 17;
this.paramEBStartB.ValueEnum = 0;
// 
// paramEBStartT
// 
this.paramEBStartT.BackColor = System.Drawing.Color.Transparent;
this.paramEBStartT.Caption = "Top";
this.paramEBStartT.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBStartT.Indent1 = 12;
this.paramEBStartT.Indent2 = 17;
this.paramEBStartT.Indent3 = 220;
this.paramEBStartT.LargeChange = 10;
this.paramEBStartT.Location = new System.Drawing.Point(0, 26);
this.paramEBStartT.Name = "paramEBStartT";
this.paramEBStartT.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBStartT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBStartT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
this.paramEBStartT.Size = new System.Drawing.Size(275, 43);
this.paramEBStartT.TabIndex = 16;
this.paramEBStartT.ValueEnum = 0;
// 
// expandableContainerEBBLURGB
// 
this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
// The two buttons have no Dock value, so docking ignores them and they keep their Locations at y
// 161, below the colour rows, which end at 155.
this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllDecrement);
this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllIncrement);
this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
// With the buttons 30 high at y 161 the content ends at 191, inside the 211-pixel expanded height.
this.expandableContainerEBBLURGB.ExpandedHeight = 211;
this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
this.expandableContainerEBBLURGB.IsExpanded = false;
this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 186);
this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
this.expandableContainerEBBLURGB.TabIndex = 52;
// 
// buttonEBAllDecrement
// 
this.buttonEBAllDecrement.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
this.buttonEBAllDecrement.ButtonWidth = 78;
this.buttonEBAllDecrement.Caption = "All -";
this.buttonEBAllDecrement.Indent1 = 3;
this.buttonEBAllDecrement.Indent2 = 0;
// All + spans x 22 to 120 (22 + 98) and All - starts at x 120, so the two buttons sit side by side
// on the same line.
this.buttonEBAllDecrement.Location = new System.Drawing.Point(120, 161);
this.buttonEBAllDecrement.Name = "buttonEBAllDecrement";
this.buttonEBAllDecrement.Size = new System.Drawing.Size(251, 30);
this.buttonEBAllDecrement.TabIndex = 4;
this.buttonEBAllDecrement.ValueEnum = 0;
// Both buttons raise Clicked into their own handlers, buttonEBAllDecrement_Clicked here and
// buttonEBAllIncrement_Clicked below.
this.buttonEBAllDecrement.Clicked += new System.EventHandler(this.buttonEBAllDecrement_Clicked);
// 
// buttonEBAllIncrement
// 
this.buttonEBAllIncrement.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
this.buttonEBAllIncrement.ButtonWidth = 78;
this.buttonEBAllIncrement.Caption = "All +";
this.buttonEBAllIncrement.Indent1 = 3;
this.buttonEBAllIncrement.Indent2 = 0;
this.buttonEBAllIncrement.Location = new System.Drawing.Point(22, 161);
this.buttonEBAllIncrement.Name = "buttonEBAllIncrement";
// This button is 98 wide while ButtonWidth is 78 on both buttons, so the control is 20 pixels
// wider than the width given for its button.
this.buttonEBAllIncrement.Size = new System.Drawing.Size(98, 30);
this.buttonEBAllIncrement.TabIndex = 3;
this.buttonEBAllIncrement.ValueEnum = 0;
this.buttonEBAllIncrement.Clicked += new System.EventHandler(this.buttonEBAllIncrement_Clicked);
// 
// paramEBBLUBlue
// 
this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
this.paramEBBLUBlue.Caption = "Blue";
this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLUBlue.Indent1 = 12;
this.paramEBBLUBlue.Indent2 = 17;
this.paramEBBLUBlue.Indent3 = 220;
this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
this.paramEBBLUBlue.Name = "paramEBBLUBlue";
this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.EbBlue;
this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
// Tab order goes by TabIndex, so in this container focus reaches All + (3) and All - (4) before
// Blue (14), Red (15) and Green (16).
this.paramEBBLUBlue.TabIndex = 14;
this.paramEBBLUBlue.ValueEnum = 0;
// 
// paramEBBLUGreen
// 
this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
// The colour rows are added blue, green, red, so red docks first and is at y 26, green at 69 and
// blue at 112.
this.paramEBBLUGreen.Caption = "Green";
this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLUGreen.Indent1 = 12;
this.paramEBBLUGreen.Indent2 = 17;
this.paramEBBLUGreen.Indent3 = 220;
this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
this.paramEBBLUGreen.Name = "paramEBBLUGreen";
this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.EbGreen;
this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
this.paramEBBLUGreen.TabIndex = 16;
this.paramEBBLUGreen.ValueEnum = 0;
// 
// paramEBBLURed
// 
this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
this.paramEBBLURed.Caption = "Red";
this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLURed.Indent1 = 12;
this.paramEBBLURed.Indent2 = 17;
this.paramEBBLURed.Indent3 = 220;
this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
this.paramEBBLURed.Name = "paramEBBLURed";
this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.EbRed;
this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
this.paramEBBLURed.TabIndex = 15;
this.paramEBBLURed.ValueEnum = 0;
// 
// expandableContainerEBBLU
// 
this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
// ExpandedHeight here is 217 while the other three containers use 211, although the four rows
// inside also end at y 198.
this.expandableContainerEBBLU.ExpandedHeight = 217;
this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
this.expandableContainerEBBLU.IsExpanded = false;
this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 160);
this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
this.expandableContainerEBBLU.TabIndex = 51;
// 
// paramEBBLUR
// 
this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
this.paramEBBLUR.Caption = "Right";
this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLUR.Indent1 = 12;
this.paramEBBLUR.Indent2 = 17;
this.paramEBBLUR.Indent3 = 220;
// Left and right uplift-area rows use a LargeChange of 4, twice the 2 used by the top and bottom
// rows.
this.paramEBBLUR.LargeChange = 4;
this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
this.paramEBBLUR.Name = "paramEBBLUR";
this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.EbBluRight;
this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
// TabIndex runs top 6, bottom 7, left 8, right 9, in the same top-to-bottom order as the rows.
this.paramEBBLUR.TabIndex = 9;
this.paramEBBLUR.ValueEnum = 0;
// 
// paramEBBLUL
// 
this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
this.paramEBBLUL.Caption = "Left";
this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLUL.Indent1 = 12;
this.paramEBBLUL.Indent2 = 17;
this.paramEBBLUL.Indent3 = 220;
this.paramEBBLUL.LargeChange = 4;
this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
this.paramEBBLUL.Name = "paramEBBLUL";
this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.EbBluLeft;
this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
this.paramEBBLUL.TabIndex = 8;
this.paramEBBLUL.ValueEnum = 0;
// 
// paramEBBLUB
// 
this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
this.paramEBBLUB.Caption = "Bottom";
this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLUB.Indent1 = 12;
this.paramEBBLUB.Indent2 = 17;
this.paramEBBLUB.Indent3 = 220;
this.paramEBBLUB.LargeChange = 2;
this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
this.paramEBBLUB.Name = "paramEBBLUB";
this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.Ebblubottom;
this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
this.paramEBBLUB.TabIndex = 7;
this.paramEBBLUB.ValueEnum = 0;
// 
// paramEBBLUT
// 
this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
this.paramEBBLUT.Caption = "Top";
this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBBLUT.Indent1 = 12;
this.paramEBBLUT.Indent2 = 17;
this.paramEBBLUT.Indent3 = 220;
this.paramEBBLUT.LargeChange = 2;
this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
this.paramEBBLUT.Name = "paramEBBLUT";
this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EbBluTop;
this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
this.paramEBBLUT.TabIndex = 6;
this.paramEBBLUT.ValueEnum = 0;
// 
// expandableContainerEBWidth
// 
this.expandableContainerEBWidth.Caption = "Blend Width";
this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
// Added right, left, bottom, top, so the top blend row docks first, under the container's 26-pixel
// collapsed area.
this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
this.expandableContainerEBWidth.ExpandedHeight = 211;
this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
this.expandableContainerEBWidth.IsExpanded = false;
this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
this.expandableContainerEBWidth.TabIndex = 50;
// 
// paramEBWidthR
// 
this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
this.paramEBWidthR.Caption = "Right blend";
this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBWidthR.Indent1 = 12;
this.paramEBWidthR.Indent2 = 17;
this.paramEBWidthR.Indent3 = 220;
this.paramEBWidthR.LargeChange = 10;
this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
this.paramEBWidthR.Name = "paramEBWidthR";
this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
// The width rows use the EB_Right, EB_Left, EB_Bottom and EB_Top commands, distinct from the
// Blanking commands of the start-position rows.
this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EB_Right;
this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
this.paramEBWidthR.TabIndex = 19;
this.paramEBWidthR.ValueEnum = 0;
// 
// paramEBWidthL
// 
this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
this.paramEBWidthL.Caption = "Left blend";
this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBWidthL.Indent1 = 12;
this.paramEBWidthL.Indent2 = 17;
this.paramEBWidthL.Indent3 = 220;
this.paramEBWidthL.LargeChange = 10;
this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
this.paramEBWidthL.Name = "paramEBWidthL";
this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EB_Left;
this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
this.paramEBWidthL.TabIndex = 18;
this.paramEBWidthL.ValueEnum = 0;
// 
// paramEBWidthB
// 
this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
this.paramEBWidthB.Caption = "Bottom blend";
this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBWidthB.Indent1 = 12;
this.paramEBWidthB.Indent2 = 17;
this.paramEBWidthB.Indent3 = 220;
this.paramEBWidthB.LargeChange = 10;
this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
this.paramEBWidthB.Name = "paramEBWidthB";
this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EB_Bottom;
this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
this.paramEBWidthB.TabIndex = 17;
this.paramEBWidthB.ValueEnum = 0;
// 
// paramEBWidthT
// 
this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
this.paramEBWidthT.Caption = "Top blend";
this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBWidthT.Indent1 = 12;
this.paramEBWidthT.Indent2 = 17;
this.paramEBWidthT.Indent3 = 220;
this.paramEBWidthT.LargeChange = 10;
this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
this.paramEBWidthT.Name = "paramEBWidthT";
this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EB_Top;
this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
this.paramEBWidthT.TabIndex = 16;
this.paramEBWidthT.ValueEnum = 0;
// 
// buttonEBReset
// 
this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
// Right alignment with a ButtonWidth of 78 is shared by the Reset, Swap and ReSync buttons; the
// two uplift buttons use Left instead.
this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
this.buttonEBReset.ButtonWidth = 78;
this.buttonEBReset.Caption = "Reset";
this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
this.buttonEBReset.Indent1 = 8;
this.buttonEBReset.Indent2 = 0;
this.buttonEBReset.Location = new System.Drawing.Point(2, 92);
this.buttonEBReset.Name = "buttonEBReset";
// At 42 pixels this row is taller than the 30-pixel Swap button, adding more space between the
// alignment pattern row and the first expandable container.
this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
this.buttonEBReset.TabIndex = 10;
this.buttonEBReset.ValueEnum = 0;
// buttonEBReset_Clicked receives the click; it is the only docked button in this group.
this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
// 
// paramEBAlignPattern
// 
this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
this.paramEBAlignPattern.Caption = "Alignment pattern";
this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBAlignPattern.Indent1 = 15;
this.paramEBAlignPattern.Indent2 = 0;
this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
this.paramEBAlignPattern.Name = "paramEBAlignPattern";
// The pattern row is 23 high like the enable row above it, and neither gets a Padding value here.
this.paramEBAlignPattern.Parameter = DRATEREX.Tools.ProjectorCommand.EB_Pattern;
this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
this.paramEBAlignPattern.TabIndex = 2;
this.paramEBAlignPattern.ValueEnum = 0;
// 
// paramEBStatus
// 
this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
this.paramEBStatus.Caption = "Enable Edge Blend";
this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
this.paramEBStatus.Indent1 = 15;
this.paramEBStatus.Indent2 = 0;
this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
this.paramEBStatus.Name = "paramEBStatus";
this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EbEnable;
this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
// TabIndex 58 is higher than the pattern row (2) and Reset (10), so keyboard focus reaches those
// before this row although it sits above them.
this.paramEBStatus.TabIndex = 58;
this.paramEBStatus.ValueEnum = 0;
// 
// headingEBSettings
// 
this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
this.headingEBSettings.Caption = "Edge Blend Settings";
this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
// Each heading gets its own Font instance: 9-point bold Segoe UI Semibold measured in points with
// character set 0.
this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
this.headingEBSettings.Indent1 = 3;
this.headingEBSettings.Indent2 = 0;
this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
this.headingEBSettings.Name = "headingEBSettings";
this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
this.headingEBSettings.TabIndex = 0;
// TabStop false keeps keyboard focus off the heading, which takes no input.
this.headingEBSettings.TabStop = false;
this.headingEBSettings.ValueEnum = 0;
// 
// taskPanePIP
// 
this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
this.taskPanePIP.Name = "taskPanePIP";
this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
this.taskPanePIP.TabIndex = 31;
this.taskPanePIP.Visible = false;
// 
// parameterGroupPIP
// 
this.parameterGroupPIP.AutoScroll = true;
// Added swap, position, input, mode, heading, so the heading docks first. Traced from the top
// padding of 8: heading 32 high to y 40, mode 26 to 66, input 30 to 96, position 30 to 126, and
// the Swap button from 126 to 156.
this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
this.parameterGroupPIP.Name = "parameterGroupPIP";
// This group uses a top padding of 8, one pixel less than the 9 used by the edge blend, power,
// input and laser groups.
this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
this.parameterGroupPIP.TabIndex = 0;
// 
// buttonPIPSwap
// 
this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
this.buttonPIPSwap.ButtonWidth = 78;
this.buttonPIPSwap.Caption = "Swap";
this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
this.buttonPIPSwap.Indent1 = 8;
this.buttonPIPSwap.Indent2 = 0;
this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
this.buttonPIPSwap.Name = "buttonPIPSwap";
this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
this.buttonPIPSwap.TabIndex = 4;
this.buttonPIPSwap.ValueEnum = 0;
// buttonPIPSwap_Clicked handles the Swap button.
this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
// 
// paramPIPPosition
// 
this.paramPIPPosition.Caption = "Position";
this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
this.paramPIPPosition.Indent1 = 12;
// The input and position rows use Indent2 135 and Indent3 245, while the mode row uses only
// Indent1 16 with Indent2 0, as the constant brightness row in the laser group does.
this.paramPIPPosition.Indent2 = 135;
this.paramPIPPosition.Indent3 = 245;
this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
this.paramPIPPosition.Name = "paramPIPPosition";
this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
this.paramPIPPosition.TabIndex = 3;
this.paramPIPPosition.ValueEnum = 0;
// 
// paramPIPInput
// 
this.paramPIPInput.Caption = "Input";
this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
this.paramPIPInput.Indent1 = 12;
this.paramPIPInput.Indent2 = 135;
this.paramPIPInput.Indent3 = 245;
this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
this.paramPIPInput.Name = "paramPIPInput";
this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
this.paramPIPInput.TabIndex = 2;
this.paramPIPInput.ValueEnum = 0;
// 
// paramPIPMode
// 
this.paramPIPMode.Caption = "PIP Active";
this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
this.paramPIPMode.Indent1 = 16;
this.paramPIPMode.Indent2 = 0;
this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
this.paramPIPMode.Name = "paramPIPMode";
this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
this.paramPIPMode.TabIndex = 1;
this.paramPIPMode.ValueEnum = 0;
// 
// headingPIPSettings
// 
this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
this.headingPIPSettings.Caption = "PIP Settings";
this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
this.headingPIPSettings.Indent1 = 3;
this.headingPIPSettings.Indent2 = 0;
this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
this.headingPIPSettings.Name = "headingPIPSettings";
this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
this.headingPIPSettings.TabIndex = 5;
this.headingPIPSettings.TabStop = false;
this.headingPIPSettings.ValueEnum = 0;
// 
// taskPanePower
// 
this.taskPanePower.Controls.Add(this.groupPower);
this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPanePower.Location = new System.Drawing.Point(0, 0);
this.taskPanePower.Name = "taskPanePower";
this.taskPanePower.Size = new System.Drawing.Size(279, 822);
this.taskPanePower.TabIndex = 38;
this.taskPanePower.Visible = false;
// 
// groupPower
// 
this.groupPower.AutoScroll = true;
// Fifteen rows added bottom first. From the top padding of 9: headingPower 32 to y 41, auto on 26
// to 67, auto off 36 to 103, scheduling heading 32 to 135, enable row 36 to 171, schedule 1
// heading 32 to 203, then on day 37, on time 27, off day 37, off time 35 to 339, schedule 2
// heading 32 to 371, and on day, on time, off day, off time ending at 472 + 27 = 499.
this.groupPower.Controls.Add(this.paramSchedule2OffTime);
this.groupPower.Controls.Add(this.paramSchedule2OffDay);
this.groupPower.Controls.Add(this.paramSchedule2OnTime);
this.groupPower.Controls.Add(this.paramSchedule2OnDay);
this.groupPower.Controls.Add(this.headingPowerSchedule2);
this.groupPower.Controls.Add(this.paramSchedule1OffTime);
this.groupPower.Controls.Add(this.paramSchedule1OffDay);
this.groupPower.Controls.Add(this.paramSchedule1OnTime);
this.groupPower.Controls.Add(this.paramSchedule1OnDay);
this.groupPower.Controls.Add(this.headingPowerSchedule1);
this.groupPower.Controls.Add(this.paramSchedulePower);
this.groupPower.Controls.Add(this.headingPowerSchedule);
this.groupPower.Controls.Add(this.paramAutoPowerOff);
this.groupPower.Controls.Add(this.paramAutoPowerOn);
this.groupPower.Controls.Add(this.headingPower);
this.groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupPower.Location = new System.Drawing.Point(0, 0);
this.groupPower.Name = "groupPower";
this.groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupPower.Size = new System.Drawing.Size(279, 822);
this.groupPower.TabIndex = 0;
// 
// paramSchedule2OffTime
// 
this.paramSchedule2OffTime.Caption = "Off Time";
this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule2OffTime.Indent1 = 12;
// All eight schedule rows share Indent1 12 and Indent2 130, so the two schedules line up in one
// column.
this.paramSchedule2OffTime.Indent2 = 130;
this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 472);
this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
this.paramSchedule2OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffTime;
this.paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
// Time rows have TabIndex 25 to 28 and day rows 29 to 32, so keyboard focus visits all four time
// rows before any day row.
this.paramSchedule2OffTime.TabIndex = 28;
this.paramSchedule2OffTime.ValueEnum = 0;
// 
// paramSchedule2OffDay
// 
this.paramSchedule2OffDay.Caption = "Off Day";
this.paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule2OffDay.Indent1 = 12;
this.paramSchedule2OffDay.Indent2 = 130;
this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 435);
this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
this.paramSchedule2OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OffDay;
// Day rows are 37 high and time rows 27, except paramSchedule1OffTime, which is 35.
this.paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
this.paramSchedule2OffDay.TabIndex = 32;
this.paramSchedule2OffDay.ValueEnum = 0;
// 
// paramSchedule2OnTime
// 
this.paramSchedule2OnTime.Caption = "On Time";
this.paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule2OnTime.Indent1 = 12;
this.paramSchedule2OnTime.Indent2 = 130;
this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 408);
this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
this.paramSchedule2OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnTime;
this.paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
this.paramSchedule2OnTime.TabIndex = 27;
this.paramSchedule2OnTime.ValueEnum = 0;
// 
// paramSchedule2OnDay
// 
this.paramSchedule2OnDay.Caption = "On Day";
this.paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule2OnDay.Indent1 = 12;
this.paramSchedule2OnDay.Indent2 = 130;
this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 371);
this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
this.paramSchedule2OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule2OnDay;
this.paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
this.paramSchedule2OnDay.TabIndex = 31;
this.paramSchedule2OnDay.ValueEnum = 0;
// 
// headingPowerSchedule2
// 
this.headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
this.headingPowerSchedule2.Caption = "Power Schedule 2";
this.headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
this.headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingPowerSchedule2.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image")));
this.headingPowerSchedule2.Indent1 = 3;
this.headingPowerSchedule2.Indent2 = 0;
this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 339);
this.headingPowerSchedule2.Name = "headingPowerSchedule2";
this.headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
// The schedule headings keep their TabStop, unlike the edge blend and PIP headings, which set it
// false.
this.headingPowerSchedule2.TabIndex = 23;
this.headingPowerSchedule2.ValueEnum = 0;
// 
// paramSchedule1OffTime
// 
this.paramSchedule1OffTime.Caption = "Off Time";
this.paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule1OffTime.Indent1 = 12;
this.paramSchedule1OffTime.Indent2 = 130;
this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 304);
this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
this.paramSchedule1OffTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffTime;
// The extra 8 pixels of this row push Power Schedule 2 down to y 339 instead of 331.
this.paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
this.paramSchedule1OffTime.TabIndex = 26;
this.paramSchedule1OffTime.ValueEnum = 0;
// 
// paramSchedule1OffDay
// 
this.paramSchedule1OffDay.Caption = "Off Day";
this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule1OffDay.Indent1 = 12;
this.paramSchedule1OffDay.Indent2 = 130;
this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
this.paramSchedule1OffDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OffDay;
this.paramSchedule1OffDay.Size = new System.Drawing.Size(275, 37);
this.paramSchedule1OffDay.TabIndex = 30;
this.paramSchedule1OffDay.ValueEnum = 0;
// 
// paramSchedule1OnTime
// 
this.paramSchedule1OnTime.Caption = "On Time";
this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule1OnTime.Indent1 = 12;
this.paramSchedule1OnTime.Indent2 = 130;
this.paramSchedule1OnTime.Location = new System.Drawing.Point(2, 240);
this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
this.paramSchedule1OnTime.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnTime;
this.paramSchedule1OnTime.Size = new System.Drawing.Size(275, 27);
this.paramSchedule1OnTime.TabIndex = 25;
this.paramSchedule1OnTime.ValueEnum = 0;
// 
// paramSchedule1OnDay
// 
this.paramSchedule1OnDay.Caption = "On Day";
this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
this.paramSchedule1OnDay.Indent1 = 12;
this.paramSchedule1OnDay.Indent2 = 130;
this.paramSchedule1OnDay.Location = new System.Drawing.Point(2, 203);
this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
this.paramSchedule1OnDay.Parameter = DRATEREX.Tools.ProjectorCommand.Schedule1OnDay;
this.paramSchedule1OnDay.Size = new System.Drawing.Size(275, 37);
this.paramSchedule1OnDay.TabIndex = 29;
this.paramSchedule1OnDay.ValueEnum = 0;
// 
// headingPowerSchedule1
// 
this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
this.headingPowerSchedule1.Caption = "Power Schedule 1";
this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
this.headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingPowerSchedule1.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image")));
this.headingPowerSchedule1.Indent1 = 3;
this.headingPowerSchedule1.Indent2 = 0;
this.headingPowerSchedule1.Location = new System.Drawing.Point(2, 171);
this.headingPowerSchedule1.Name = "headingPowerSchedule1";
this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingPowerSchedule1.Size = new System.Drawing.Size(275, 32);
this.headingPowerSchedule1.TabIndex = 22;
this.headingPowerSchedule1.ValueEnum = 0;
// 
// paramSchedulePower
// 
this.paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
this.paramSchedulePower.Caption = "Enable Power Scheduling";
this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
// The enable row uses Indent1 17, the same as the two auto power rows, against 12 for the schedule
// rows.
this.paramSchedulePower.Indent1 = 17;
this.paramSchedulePower.Indent2 = 0;
this.paramSchedulePower.Location = new System.Drawing.Point(2, 135);
this.paramSchedulePower.Name = "paramSchedulePower";
this.paramSchedulePower.Parameter = DRATEREX.Tools.ProjectorCommand.SchedulePower;
this.paramSchedulePower.Size = new System.Drawing.Size(275, 36);
// TabIndex 34 is the highest in the power group, so the enable row is the last keyboard stop even
// though it sits above both schedules.
this.paramSchedulePower.TabIndex = 34;
this.paramSchedulePower.ValueEnum = 0;
// 
// headingPowerSchedule
// 
this.headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
this.headingPowerSchedule.Caption = "Scheduling";
this.headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
this.headingPowerSchedule.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingPowerSchedule.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule.Image")));
this.headingPowerSchedule.Indent1 = 3;
this.headingPowerSchedule.Indent2 = 0;
this.headingPowerSchedule.Location = new System.Drawing.Point(2, 103);
this.headingPowerSchedule.Name = "headingPowerSchedule";
this.headingPowerSchedule.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingPowerSchedule.Size = new System.Drawing.Size(275, 32);
this.headingPowerSchedule.TabIndex = 21;
this.headingPowerSchedule.ValueEnum = 0;
// 
// paramAutoPowerOff
// 
this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
this.paramAutoPowerOff.Caption = "Auto power Off";
this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
this.paramAutoPowerOff.Indent1 = 17;
this.paramAutoPowerOff.Indent2 = 0;
this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
this.paramAutoPowerOff.Name = "paramAutoPowerOff";
this.paramAutoPowerOff.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOff;
this.paramAutoPowerOff.Size = new System.Drawing.Size(275, 36);
this.paramAutoPowerOff.TabIndex = 19;
this.paramAutoPowerOff.ValueEnum = 0;
// 
// paramAutoPowerOn
// 
this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
this.paramAutoPowerOn.Caption = "Auto power On";
this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
this.paramAutoPowerOn.Indent1 = 17;
this.paramAutoPowerOn.Indent2 = 0;
this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
this.paramAutoPowerOn.Name = "paramAutoPowerOn";
this.paramAutoPowerOn.Parameter = DRATEREX.Tools.ProjectorCommand.AutoPowerOn;
this.paramAutoPowerOn.Size = new System.Drawing.Size(275, 26);
this.paramAutoPowerOn.TabIndex = 18;
this.paramAutoPowerOn.ValueEnum = 0;
// 
// headingPower
// 
this.headingPower.BackColor = System.Drawing.Color.Transparent;
this.headingPower.Caption = "Power";
this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingPower.Image = ((System.Drawing.Image)(resources.GetObject("headingPower.Image")));
this.headingPower.Indent1 = 3;
this.headingPower.Indent2 = 0;
this.headingPower.Location = new System.Drawing.Point(2, 9);
this.headingPower.Name = "headingPower";
this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingPower.Size = new System.Drawing.Size(275, 32);
this.headingPower.TabIndex = 20;
this.headingPower.ValueEnum = 0;
// 
// taskPaneInput
// 
this.taskPaneInput.Controls.Add(this.groupInput);
this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
// Margin is spacing used by layout containers that honour it; with Dock Fill at (0, 0) this pane's
// position and size come from docking.
this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
this.taskPaneInput.Name = "taskPaneInput";
this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
this.taskPaneInput.TabIndex = 1;
// 
// groupInput
// 
this.groupInput.AutoScroll = true;
// Only paramInputCaption, paramInput and buttonInputReSync are docked, giving y 9 to 41, 41 to 71
// and 71 to 113. The other four rows have no Dock and keep their Locations: the heading at 144,
// the test pattern row at 176 (144 + 32), the VGA link at 211, and the hidden label at 116.
this.groupInput.Controls.Add(this.paramlabelPipInputSrc);
this.groupInput.Controls.Add(this.linkInputVGASetup);
this.groupInput.Controls.Add(this.paramTestPattern);
this.groupInput.Controls.Add(this.headingInputFutherOptions);
this.groupInput.Controls.Add(this.buttonInputReSync);
this.groupInput.Controls.Add(this.paramInput);
this.groupInput.Controls.Add(this.paramInputCaption);
this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupInput.Location = new System.Drawing.Point(0, 0);
this.groupInput.Name = "groupInput";
this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupInput.Size = new System.Drawing.Size(279, 822);
this.groupInput.TabIndex = 0;
this.groupInput.Tag = "";
// 
// paramlabelPipInputSrc
// 
this.paramlabelPipInputSrc.AutoSize = true;
this.paramlabelPipInputSrc.Location = new System.Drawing.Point(17, 116);
this.paramlabelPipInputSrc.Name = "paramlabelPipInputSrc";
this.paramlabelPipInputSrc.Size = new System.Drawing.Size(97, 15);
this.paramlabelPipInputSrc.TabIndex = 19;
this.paramlabelPipInputSrc.Text = "Pip Source Input:";
// The label starts hidden, and since it is not docked, hiding or showing it does not move any
// other row.
this.paramlabelPipInputSrc.Visible = false;
// 
// linkInputVGASetup
// 
this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
this.linkInputVGASetup.Caption = "VGA Setup";
// The VGA link starts both disabled and hidden; its Clicked handler is subscribed below but cannot
// be reached by the user while the link stays that way.
this.linkInputVGASetup.Enabled = false;
this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
this.linkInputVGASetup.Indent1 = 15;
this.linkInputVGASetup.Indent2 = 0;
this.linkInputVGASetup.Location = new System.Drawing.Point(2, 211);
this.linkInputVGASetup.Name = "linkInputVGASetup";
this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
this.linkInputVGASetup.TabIndex = 16;
this.linkInputVGASetup.ValueEnum = 0;
this.linkInputVGASetup.Visible = false;
this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
// 
// paramTestPattern
// 
this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
// No Caption is set here for the test pattern row or for paramInput, so both keep whatever caption
// the control has.
this.paramTestPattern.Indent1 = 12;
this.paramTestPattern.Indent2 = 109;
this.paramTestPattern.Indent3 = 248;
this.paramTestPattern.Location = new System.Drawing.Point(2, 176);
this.paramTestPattern.Name = "paramTestPattern";
this.paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
// This row is 32 high at y 176, ending at 208, three pixels above the VGA link at 211.
this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
this.paramTestPattern.TabIndex = 2;
this.paramTestPattern.ValueEnum = 0;
// 
// headingInputFutherOptions
// 
this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
this.headingInputFutherOptions.Caption = "Further Options";
this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
this.headingInputFutherOptions.Indent1 = 3;
this.headingInputFutherOptions.Indent2 = 0;
this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 144);
this.headingInputFutherOptions.Name = "headingInputFutherOptions";
this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
this.headingInputFutherOptions.TabIndex = 17;
this.headingInputFutherOptions.ValueEnum = 0;
// 
// buttonInputReSync
// 
this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
this.buttonInputReSync.ButtonWidth = 78;
this.buttonInputReSync.Caption = "ReSync";
this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
this.buttonInputReSync.Indent1 = 8;
this.buttonInputReSync.Indent2 = 0;
this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
this.buttonInputReSync.Name = "buttonInputReSync";
this.buttonInputReSync.Size = new System.Drawing.Size(275, 42);
this.buttonInputReSync.TabIndex = 1;
this.buttonInputReSync.ValueEnum = 0;
// buttonInputReSync_Clicked handles ReSync, the only button in this group.
this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
// 
// paramInput
// 
this.paramInput.BackColor = System.Drawing.Color.Transparent;
this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
this.paramInput.Indent1 = 12;
this.paramInput.Indent2 = 109;
this.paramInput.Indent3 = 248;
this.paramInput.Location = new System.Drawing.Point(2, 41);
this.paramInput.Name = "paramInput";
this.paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input;
this.paramInput.Size = new System.Drawing.Size(275, 30);
this.paramInput.TabIndex = 0;
this.paramInput.ValueEnum = 0;
// 
// paramInputCaption
// 
this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
this.paramInputCaption.Caption = "Input";
this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
// The input heading uses Indent1 1, where every other heading in this method uses 3.
this.paramInputCaption.Indent1 = 1;
this.paramInputCaption.Indent2 = 0;
this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
this.paramInputCaption.Name = "paramInputCaption";
this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
// paramInputCaption and paramInput both have TabIndex 0, but TabStop false here leaves paramInput
// as the first keyboard stop.
this.paramInputCaption.TabIndex = 0;
this.paramInputCaption.TabStop = false;
this.paramInputCaption.ValueEnum = 0;
// 
// taskPaneLaser
// 
this.taskPaneLaser.Controls.Add(this.groupLaser);
this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
this.taskPaneLaser.Name = "taskPaneLaser";
this.taskPaneLaser.Size = new System.Drawing.Size(279, 822);
this.taskPaneLaser.TabIndex = 13;
// 
// groupLaser
// 
this.groupLaser.AutoScroll = true;
// Thirteen rows added bottom first. From paramLaserPower at y 76: constant brightness 28 high at
// 118, CBC state 32 at 146, CBC target 47 at 178, Laser Information heading 26 at 225, hours 32 at
// 251, status 32 at 283, MUBC heading 26 at 315, enable 44 at 341, group 47 at 385, and refresh
// time from 432 to 476.
this.groupLaser.Controls.Add(this.paramMubcRefreshTime);
this.groupLaser.Controls.Add(this.paramMubcGroup);
this.groupLaser.Controls.Add(this.paramMubcEnable);
this.groupLaser.Controls.Add(this.headingLaserMubc);
this.groupLaser.Controls.Add(this.paramLaserStatus);
this.groupLaser.Controls.Add(this.paramLaserHours);
this.groupLaser.Controls.Add(this.headingLamp1);
this.groupLaser.Controls.Add(this.paramConstantBrightnessTarget);
this.groupLaser.Controls.Add(this.paramConstantBrightnessState);
this.groupLaser.Controls.Add(this.paramConstantBrightness);
this.groupLaser.Controls.Add(this.paramLaserPower);
this.groupLaser.Controls.Add(this.paramLaserMode);
this.groupLaser.Controls.Add(this.headingLampMode);
this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupLaser.Location = new System.Drawing.Point(0, 0);
this.groupLaser.Name = "groupLaser";
this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
this.groupLaser.Size = new System.Drawing.Size(279, 822);
this.groupLaser.TabIndex = 0;
// 
// paramMubcRefreshTime
// 
this.paramMubcRefreshTime.Caption = "Refresh time (min)";
this.paramMubcRefreshTime.Dock = System.Windows.Forms.DockStyle.Top;
this.paramMubcRefreshTime.Indent1 = 14;
this.paramMubcRefreshTime.Indent2 = 17;
this.paramMubcRefreshTime.Indent3 = 225;
this.paramMubcRefreshTime.Location = new System.Drawing.Point(2, 432);
this.paramMubcRefreshTime.Name = "paramMubcRefreshTime";
// As with the edge blend rows, the value {1, 0, 0, 0} gives a step of exactly 1.
this.paramMubcRefreshTime.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramMubcRefreshTime.Parameter = DRATEREX.Tools.ProjectorCommand.MubcRefreshTime;
this.paramMubcRefreshTime.Size = new System.Drawing.Size(275, 44);
// TabIndex 0 makes this bottom row the first keyboard stop in groupLaser, before the rows above
// it.
this.paramMubcRefreshTime.TabIndex = 0;
this.paramMubcRefreshTime.ValueEnum = 0;
// 
// paramMubcGroup
// 
this.paramMubcGroup.Caption = "Group";
this.paramMubcGroup.Dock = System.Windows.Forms.DockStyle.Top;
this.paramMubcGroup.Indent1 = 14;
this.paramMubcGroup.Indent2 = 17;
this.paramMubcGroup.Indent3 = 225;
this.paramMubcGroup.Location = new System.Drawing.Point(2, 385);
this.paramMubcGroup.Name = "paramMubcGroup";
this.paramMubcGroup.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramMubcGroup.Parameter = DRATEREX.Tools.ProjectorCommand.MubcGroup;
// This row and the CBC target row are 47 high, the tallest rows in the laser group.
this.paramMubcGroup.Size = new System.Drawing.Size(275, 47);
this.paramMubcGroup.TabIndex = 13;
this.paramMubcGroup.ValueEnum = 0;
// 
// paramMubcEnable
// 
this.paramMubcEnable.BackColor = System.Drawing.Color.Transparent;
this.paramMubcEnable.Caption = "Enable";
this.paramMubcEnable.Dock = System.Windows.Forms.DockStyle.Top;
this.paramMubcEnable.Indent1 = 12;
this.paramMubcEnable.Indent2 = 135;
// The enable row uses the same Indent2 135 and Indent3 245 as the PIP input and position rows.
this.paramMubcEnable.Indent3 = 245;
this.paramMubcEnable.Location = new System.Drawing.Point(2, 341);
this.paramMubcEnable.Name = "paramMubcEnable";
this.paramMubcEnable.Parameter = DRATEREX.Tools.ProjectorCommand.MubcEnable;
this.paramMubcEnable.Size = new System.Drawing.Size(275, 44);
this.paramMubcEnable.TabIndex = 2;
this.paramMubcEnable.ValueEnum = 0;
// 
// headingLaserMubc
// 
this.headingLaserMubc.BackColor = System.Drawing.Color.Transparent;
this.headingLaserMubc.Caption = "MUBC";
this.headingLaserMubc.Dock = System.Windows.Forms.DockStyle.Top;
this.headingLaserMubc.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingLaserMubc.Indent1 = 3;
this.headingLaserMubc.Indent2 = 0;
this.headingLaserMubc.Location = new System.Drawing.Point(2, 315);
this.headingLaserMubc.Name = "headingLaserMubc";
this.headingLaserMubc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingLaserMubc.SeperatorColor = System.Drawing.SystemColors.ControlDark;
// The MUBC heading sets no Image, unlike the Laser Information heading, which loads one from
// resources.
this.headingLaserMubc.Size = new System.Drawing.Size(275, 26);
this.headingLaserMubc.TabIndex = 11;
this.headingLaserMubc.TabStop = false;
this.headingLaserMubc.ValueEnum = 0;
// 
// paramLaserStatus
// 
this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
this.paramLaserStatus.Caption = "Laser status";
this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
this.paramLaserStatus.Indent1 = 14;
this.paramLaserStatus.Indent2 = 130;
this.paramLaserStatus.Location = new System.Drawing.Point(2, 283);
// The status, hours and CBC state rows share MultiLineHeight 23 and a regular 9-point Segoe UI
// text font.
this.paramLaserStatus.MultiLineHeight = 23;
this.paramLaserStatus.Name = "paramLaserStatus";
this.paramLaserStatus.Parameter = DRATEREX.Tools.ProjectorCommand.LaserStatus;
this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
this.paramLaserStatus.TabIndex = 12;
// TabStop false keeps focus off the laser status row, as on the laser hours row below.
this.paramLaserStatus.TabStop = false;
this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.paramLaserStatus.ValueEnum = 0;
// Docking skips hidden controls, so while this row stays invisible its 32 pixels are not taken and
// the MUBC heading and the rows under it sit 32 pixels higher than their Location values.
this.paramLaserStatus.Visible = false;
// 
// paramLaserHours
// 
this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
this.paramLaserHours.Caption = "Laser hours";
this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
this.paramLaserHours.Indent1 = 14;
this.paramLaserHours.Indent2 = 130;
this.paramLaserHours.Location = new System.Drawing.Point(2, 251);
this.paramLaserHours.MultiLineHeight = 23;
this.paramLaserHours.Name = "paramLaserHours";
// The Laser hours row is tied to ProjectorCommand.LampHours, not to a laser-named command.
this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LampHours;
this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
this.paramLaserHours.TabIndex = 3;
this.paramLaserHours.TabStop = false;
this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.paramLaserHours.ValueEnum = 0;
// 
// headingLamp1
// 
this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
this.headingLamp1.Caption = "Laser Information";
this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
this.headingLamp1.Indent1 = 3;
this.headingLamp1.Indent2 = 0;
this.headingLamp1.Location = new System.Drawing.Point(2, 225);
this.headingLamp1.Name = "headingLamp1";
this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
this.headingLamp1.Size = new System.Drawing.Size(275, 26);
this.headingLamp1.TabIndex = 11;
// TabStop false keeps focus off this heading, as on the MUBC heading.
this.headingLamp1.TabStop = false;
this.headingLamp1.ValueEnum = 0;
// 
// paramConstantBrightnessTarget
// 
this.paramConstantBrightnessTarget.Caption = "CBC target";
this.paramConstantBrightnessTarget.Dock = System.Windows.Forms.DockStyle.Top;
this.paramConstantBrightnessTarget.Indent1 = 14;
this.paramConstantBrightnessTarget.Indent2 = 17;
this.paramConstantBrightnessTarget.Indent3 = 225;
this.paramConstantBrightnessTarget.Location = new System.Drawing.Point(2, 178);
this.paramConstantBrightnessTarget.Name = "paramConstantBrightnessTarget";
this.paramConstantBrightnessTarget.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
this.paramConstantBrightnessTarget.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightnessTarget;
this.paramConstantBrightnessTarget.Size = new System.Drawing.Size(275, 47);
// The three constant brightness rows and the MUBC group row all use TabIndex 13.
this.paramConstantBrightnessTarget.TabIndex = 13;
this.paramConstantBrightnessTarget.ValueEnum = 0;
// 
// paramConstantBrightnessState
// 
this.paramConstantBrightnessState.BackColor = System.Drawing.Color.Transparent;
this.paramConstantBrightnessState.Caption = "CBC state";
this.paramConstantBrightnessState.Dock = System.Windows.Forms.DockStyle.Top;
this.paramConstantBrightnessState.Indent1 = 14;
this.paramConstantBrightnessState.Indent2 = 130;
this.paramConstantBrightnessState.Location = new System.Drawing.Point(2, 146);
this.paramConstantBrightnessState.MultiLineHeight = 23;
this.paramConstantBrightnessState.Name = "paramConstantBrightnessState";
this.paramConstantBrightnessState.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightnessState;
this.paramConstantBrightnessState.Size = new System.Drawing.Size(275, 32);
this.paramConstantBrightnessState.TabIndex = 13;
this.paramConstantBrightnessState.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.paramConstantBrightnessState.ValueEnum = 0;
// 
// paramConstantBrightness
// 
this.paramConstantBrightness.Caption = "Constant brightness";
this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
// Indent1 16 and Indent2 0 match the PIP mode row, the other single-indent parameter row in this
// method.
this.paramConstantBrightness.Indent1 = 16;
this.paramConstantBrightness.Indent2 = 0;
this.paramConstantBrightness.Location = new System.Drawing.Point(2, 118);
this.paramConstantBrightness.Name = "paramConstantBrightness";
this.paramConstantBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightness;
this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
this.paramConstantBrightness.TabIndex = 13;
this.paramConstantBrightness.ValueEnum = 0;
// 
// paramLaserPower
// 
this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
this.paramLaserPower.Caption = "Laser power";
this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
// The laser power row starts disabled, so the user cannot change it until its Enabled property is
// set to true.
this.paramLaserPower.Enabled = false;
this.paramLaserPower.Indent1 = 12;
this.paramLaserPower.Indent2 = 17;
this.paramLaserPower.Indent3 = 225;
// Its top at y 76 leaves the first 67 pixels below the top padding for the heading and the laser
// mode row.
this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
        }
    }
}
