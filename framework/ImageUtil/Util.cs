/*
 * Stores one image per goods group in GoodsMsgDetail rows (GoodsGroupID, Img) through the remote
 * data access object from ClientSys.User, and shows it in one shared ImgForm. Each read or write
 * first loads that group's rows with Load, changes the DataSet in memory, and sends back only
 * GetChanges through SaveDataSet. EditImg and ShowImg reuse the open window, re-pointing it with
 * SetGoods; NoneImg closes and forgets it. ImgForm's buttons call SaveImg or DelImg and then
 * reload the picture from GetImg.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ImageUtil
{
    /// <summary>
    /// 商品图片：每个款式一张，存于 GoodsMsgDetail（GoodsGroupID, Img），经数据服务读写。
    /// 查看/编辑时在一个图片窗口中显示当前款式的图片；“无”关闭该窗口。
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The single image window shared by all calls. Show recreates it when it is null or
        /// disposed, for example after the user closed it with its title bar.
        /// </summary>
        private static ImgForm form;

        /// <summary>编辑款式图片：窗口中可上传或删除；编辑窗口关闭后调用 onChanged。</summary>
        public static void EditImg(string goodsGroupId, Action onChanged)
        {
            Show(goodsGroupId, true, onChanged);
        }

        /// <summary>查看款式图片。</summary>
        public static void ShowImg(string goodsGroupId)
        {
            Show(goodsGroupId, false, null);
        }

        /// <summary>不显示图片：关闭图片窗口。</summary>
        public static void NoneImg()
        {
            if (form != null && !form.IsDisposed) form.Close();
            // Cleared even when the window was already disposed, so the next Show builds a new
            // one.
            form = null;
        }

        /// <summary>删除款式的图片。</summary>
        public static void DelImg(string goodsGroupId)
        {
            DataSet d = Load(goodsGroupId);
            // Marks every row of the group deleted. A group with no rows leaves HasChanges false,
            // so nothing is sent.
            foreach (DataRow r in d.Tables[0].Rows) r.Delete();
            if (d.HasChanges()) Da.SaveDataSet(ClientSys.User.HostName, d.GetChanges());
        }

        /// <summary>批量上传：选择文件夹，文件名（不含扩展名）为款号的图片存为该款式的图片。</summary>
        public static void UploadBatch()
        {
            using (FolderBrowserDialog f = new FolderBrowserDialog())
            {
                f.Description = "选择图片文件夹（文件名为款号）";
                if (f.ShowDialog() != DialogResult.OK) return;
                int n = UploadBatch(f.SelectedPath);
                MessageBox.Show("已上传 " + n + " 张图片。", "系统提示");
            }
        }

        public static int UploadBatch(string folder)
        {
            // Loads every non-deleted goods group once, then matches each file name to
            // GoodsGroupCode ignoring case; for example, ab01.JPG is stored for the group whose
            // code is AB01.
            DataTable g = Da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", "select GoodsGroupID, GoodsGroupCode from FGT_GoodsGroup where IsDeleted=0").Tables[0];
            string[] ext = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };
            int n = 0;
            foreach (string file in Directory.GetFiles(folder).Where(x => ext.Contains(Path.GetExtension(x).ToLower())))
            {
                string code = Path.GetFileNameWithoutExtension(file);
                DataRow r = g.Rows.Cast<DataRow>().FirstOrDefault(x => string.Equals(x["GoodsGroupCode"].ToString(), code, StringComparison.OrdinalIgnoreCase));
                // Files with an unknown code are skipped and not counted, so n is the number of
                // images saved.
                if (r == null) continue;
                SaveImg(r["GoodsGroupID"].ToString(), File.ReadAllBytes(file));
                n++;
            }
            return n;
        }

        /// <summary>款式的图片字节；没有图片时为 null。</summary>
        public static byte[] GetImg(string goodsGroupId)
        {
            DataSet d = Load(goodsGroupId);
            // Only the first row is read; a missing row and a DBNull Img both give null.
            return d.Tables[0].Rows.Count == 0 || d.Tables[0].Rows[0]["Img"] is DBNull ? null : (byte[])d.Tables[0].Rows[0]["Img"];
        }

        /// <summary>存入（或替换）款式的图片。</summary>
        public static void SaveImg(string goodsGroupId, byte[] img)
        {
            DataSet d = Load(goodsGroupId);
            DataTable t = d.Tables[0];
            // With no row yet, one is added from the parsed group ID and the image, in the column
            // order of Load's select.
            if (t.Rows.Count == 0)
                t.Rows.Add(int.Parse(goodsGroupId), img);
            else
                t.Rows[0]["Img"] = img;
            // Only the added or modified row is sent.
            Da.SaveDataSet(ClientSys.User.HostName, d.GetChanges());
        }

        private static RemotingUtility.IRDataAccess Da
        {
            // CreatePDataAccess is called again on each use of Da; no instance is kept here.
            get { return ClientSys.User.RemotingFactory.CreatePDataAccess(); }
        }

        private static DataSet Load(string goodsGroupId)
        {
            return Da.DataSetLoad(ClientSys.User.HostName, "GoodsMsgDetail",
                "select GoodsGroupID, Img from GoodsMsgDetail where GoodsGroupID=" + int.Parse(goodsGroupId));
        }

        private static void Show(string goodsGroupId, bool edit, Action onChanged)
        {
            if (form == null || form.IsDisposed)
            {
                form = new ImgForm();
                form.Show();
            }
            // An open window is re-pointed to the new group instead of opening another.
            form.SetGoods(goodsGroupId, edit, onChanged);
        }
    }

    /// <summary>图片窗口：显示一个款式的图片；编辑时可上传、删除。</summary>
    public class ImgForm : Form
    {
        private readonly PictureBox pic = new PictureBox();
        private readonly Button btnUpload = new Button();
        private readonly Button btnDelete = new Button();
        private string goodsGroupId = "";
        /// <summary>
        /// Null in view mode, so closing a view-only window calls nothing.
        /// </summary>
        private Action onChanged;

        public ImgForm()
        {
            Text = "商品图片";
            Size = new Size(360, 420);
            TopMost = true;
            ShowInTaskbar = false;
            pic.Dock = DockStyle.Fill;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.Dock = DockStyle.Bottom;
            p.Height = 32;
            btnUpload.Text = "上传图片";
            btnDelete.Text = "删除图片";
            btnUpload.Click += (s, e) =>
            {
                using (OpenFileDialog f = new OpenFileDialog())
                {
                    f.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                    if (f.ShowDialog() == DialogResult.OK) Upload(f.FileName);
                }
            };
            btnDelete.Click += (s, e) =>
            {
                if (MessageBox.Show("您确定删除图片吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK) Delete();
            };
            p.Controls.Add(btnUpload);
            p.Controls.Add(btnDelete);
            Controls.Add(pic);
            Controls.Add(p);
            // Calls onChanged once, when the window closes, not after each upload or delete.
            FormClosed += (s, e) => { if (onChanged != null) onChanged(); };
        }

        public Image Image { get { return pic.Image; } }

        internal void SetGoods(string id, bool edit, Action changed)
        {
            goodsGroupId = id;
            onChanged = edit ? changed : null;
            btnUpload.Visible = btnDelete.Visible = edit;
            Text = (edit ? "编辑商品图片" : "商品图片");
            LoadImage();
        }

        /// <summary>把图片文件存为当前款式的图片。</summary>
        public void Upload(string fileName)
        {
            Util.SaveImg(goodsGroupId, File.ReadAllBytes(fileName));
            LoadImage();
        }

        public void Delete()
        {
            Util.DelImg(goodsGroupId);
            LoadImage();
        }

        private void LoadImage()
        {
            byte[] b = Util.GetImg(goodsGroupId);
            // A null array clears the picture, as after Delete removed the row.
            pic.Image = b == null ? null : Image.FromStream(new MemoryStream(b));
        }
    }
}
