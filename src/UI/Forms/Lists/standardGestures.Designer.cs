namespace Gesturs.UI.Forms.Lists
{
    partial class standardGestures
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imgGestureThumbnails = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.LargeImageList = this.imgGestureThumbnails;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // imgGestureThumbnails
            // 
            this.imgGestureThumbnails.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgGestureThumbnails.ImageSize = new System.Drawing.Size(48, 48);
            this.imgGestureThumbnails.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // standardGestures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Name = "standardGestures";
            this.Size = new System.Drawing.Size(427, 228);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imgGestureThumbnails;
    }
}
