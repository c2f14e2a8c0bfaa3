namespace PELRIMEX
{
    public class usc_toolbar : System.Windows.Forms.UserControl
    {
        public usc_toolbar()
        {
            this.InitializeComponent();
        }

        public event MyDel_Controls UC_FIRST
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_FIRST = this.on_first;
                do
                {
                    myDel_Controls = uC_FIRST;
                    uC_FIRST = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_first, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_FIRST != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_FIRST = this.on_first;
                do
                {
                    myDel_Controls = uC_FIRST;
                    uC_FIRST = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_first, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_FIRST != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_PREV
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_PREV = this.on_prev;
                do
                {
                    myDel_Controls = uC_PREV;
                    uC_PREV = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_prev, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_PREV != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_PREV = this.on_prev;
                do
                {
                    myDel_Controls = uC_PREV;
                    uC_PREV = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_prev, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_PREV != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_NEXT
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_NEXT = this.on_next;
                do
                {
                    myDel_Controls = uC_NEXT;
                    uC_NEXT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_next, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_NEXT != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_NEXT = this.on_next;
                do
                {
                    myDel_Controls = uC_NEXT;
                    uC_NEXT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_next, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_NEXT != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_LAST
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_LAST = this.on_last;
                do
                {
                    myDel_Controls = uC_LAST;
                    uC_LAST = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_last, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_LAST != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_LAST = this.on_last;
                do
                {
                    myDel_Controls = uC_LAST;
                    uC_LAST = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_last, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_LAST != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_NEW
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_NEW = this.on_new;
                do
                {
                    myDel_Controls = uC_NEW;
                    uC_NEW = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_new, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_NEW != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_NEW = this.on_new;
                do
                {
                    myDel_Controls = uC_NEW;
                    uC_NEW = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_new, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_NEW != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_NEW_COPY
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_NEW_COPY = this.on_new_copy;
                do
                {
                    myDel_Controls = uC_NEW_COPY;
                    uC_NEW_COPY = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_new_copy, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_NEW_COPY != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_NEW_COPY = this.on_new_copy;
                do
                {
                    myDel_Controls = uC_NEW_COPY;
                    uC_NEW_COPY = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_new_copy, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_NEW_COPY != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_SAVE
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SAVE = this.on_save;
                do
                {
                    myDel_Controls = uC_SAVE;
                    uC_SAVE = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_save, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SAVE != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SAVE = this.on_save;
                do
                {
                    myDel_Controls = uC_SAVE;
                    uC_SAVE = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_save, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SAVE != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_PRINT
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_PRINT = this.on_print;
                do
                {
                    myDel_Controls = uC_PRINT;
                    uC_PRINT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_print, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_PRINT != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_PRINT = this.on_print;
                do
                {
                    myDel_Controls = uC_PRINT;
                    uC_PRINT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_print, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_PRINT != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_CLOSE
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_CLOSE = this.on_close;
                do
                {
                    myDel_Controls = uC_CLOSE;
                    uC_CLOSE = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_close, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_CLOSE != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_CLOSE = this.on_close;
                do
                {
                    myDel_Controls = uC_CLOSE;
                    uC_CLOSE = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_close, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_CLOSE != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_COPY
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_COPY = this.on_copy;
                do
                {
                    myDel_Controls = uC_COPY;
                    uC_COPY = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_copy, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_COPY != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_COPY = this.on_copy;
                do
                {
                    myDel_Controls = uC_COPY;
                    uC_COPY = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_copy, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_COPY != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_PAST
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_PAST = this.on_past;
                do
                {
                    myDel_Controls = uC_PAST;
                    uC_PAST = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_past, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_PAST != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_PAST = this.on_past;
                do
                {
                    myDel_Controls = uC_PAST;
                    uC_PAST = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_past, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_PAST != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_EXPORT_EXCEL
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_EXPORT_EXCEL = this.on_export_excel;
                do
                {
                    myDel_Controls = uC_EXPORT_EXCEL;
                    uC_EXPORT_EXCEL = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_export_excel, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_EXPORT_EXCEL != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_EXPORT_EXCEL = this.on_export_excel;
                do
                {
                    myDel_Controls = uC_EXPORT_EXCEL;
                    uC_EXPORT_EXCEL = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_export_excel, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_EXPORT_EXCEL != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_IMPORT_JARD
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_IMPORT_JARD = this.on_import_jard;
                do
                {
                    myDel_Controls = uC_IMPORT_JARD;
                    uC_IMPORT_JARD = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_import_jard, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_IMPORT_JARD != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_IMPORT_JARD = this.on_import_jard;
                do
                {
                    myDel_Controls = uC_IMPORT_JARD;
                    uC_IMPORT_JARD = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_import_jard, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_IMPORT_JARD != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_SETTING
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SETTING = this.on_setting;
                do
                {
                    myDel_Controls = uC_SETTING;
                    uC_SETTING = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_setting, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SETTING != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SETTING = this.on_setting;
                do
                {
                    myDel_Controls = uC_SETTING;
                    uC_SETTING = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_setting, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SETTING != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_DEBIT
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_DEBIT = this.on_debit;
                do
                {
                    myDel_Controls = uC_DEBIT;
                    uC_DEBIT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_debit, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_DEBIT != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_DEBIT = this.on_debit;
                do
                {
                    myDel_Controls = uC_DEBIT;
                    uC_DEBIT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_debit, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_DEBIT != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_DELETE
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_DELETE = this.on_delete;
                do
                {
                    myDel_Controls = uC_DELETE;
                    uC_DELETE = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_delete, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_DELETE != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_DELETE = this.on_delete;
                do
                {
                    myDel_Controls = uC_DELETE;
                    uC_DELETE = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_delete, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_DELETE != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_ATTACHMENT
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_ATTACHMENT = this.on_attachment;
                do
                {
                    myDel_Controls = uC_ATTACHMENT;
                    uC_ATTACHMENT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_attachment, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_ATTACHMENT != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_ATTACHMENT = this.on_attachment;
                do
                {
                    myDel_Controls = uC_ATTACHMENT;
                    uC_ATTACHMENT = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_attachment, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_ATTACHMENT != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls UC_SETTING_COLUMNS
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SETTING_COLUMNS = this.on_setting_columns;
                do
                {
                    myDel_Controls = uC_SETTING_COLUMNS;
                    uC_SETTING_COLUMNS = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_setting_columns, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SETTING_COLUMNS != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SETTING_COLUMNS = this.on_setting_columns;
                do
                {
                    myDel_Controls = uC_SETTING_COLUMNS;
                    uC_SETTING_COLUMNS = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_setting_columns, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SETTING_COLUMNS != (object)myDel_Controls);
            }
        }

        public event MyDel_Controls2 UC_CONVERT
        {
            add
            {
                MyDel_Controls2 myDel_Controls2;
                MyDel_Controls2 uC_CONVERT = this.on_convert;
                do
                {
                    myDel_Controls2 = uC_CONVERT;
                    uC_CONVERT = System.Threading.Interlocked.CompareExchange<MyDel_Controls2>(ref this.on_convert, (MyDel_Controls2)System.Delegate.Combine(myDel_Controls2, value), myDel_Controls2);
                }
                while ((object)uC_CONVERT != (object)myDel_Controls2);
            }
            remove
            {
                MyDel_Controls2 myDel_Controls2;
                MyDel_Controls2 uC_CONVERT = this.on_convert;
                do
                {
                    myDel_Controls2 = uC_CONVERT;
                    uC_CONVERT = System.Threading.Interlocked.CompareExchange<MyDel_Controls2>(ref this.on_convert, (MyDel_Controls2)System.Delegate.Remove(myDel_Controls2, value), myDel_Controls2);
                }
                while ((object)uC_CONVERT != (object)myDel_Controls2);
            }
        }

        public event MyDel_Controls UC_SEARCH
        {
            add
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SEARCH = this.on_search;
                do
                {
                    myDel_Controls = uC_SEARCH;
                    uC_SEARCH = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_search, (MyDel_Controls)System.Delegate.Combine(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SEARCH != (object)myDel_Controls);
            }
            remove
            {
                MyDel_Controls myDel_Controls;
                MyDel_Controls uC_SEARCH = this.on_search;
                do
                {
                    myDel_Controls = uC_SEARCH;
                    uC_SEARCH = System.Threading.Interlocked.CompareExchange<MyDel_Controls>(ref this.on_search, (MyDel_Controls)System.Delegate.Remove(myDel_Controls, value), myDel_Controls);
                }
                while ((object)uC_SEARCH != (object)myDel_Controls);
            }
        }

        public void initlize(string form_name)
        {
            this.tsb_new.ToolTip = DAL.DAL_GENERAL.dt_local_shortcuts.Select("short_kind='new'")[0]["short_keys"].ToString();
            this.tsb_save.ToolTip = DAL.DAL_GENERAL.dt_local_shortcuts.Select("short_kind='save'")[0]["short_keys"].ToString();
            this.tsb_delete.ToolTip = DAL.DAL_GENERAL.dt_local_shortcuts.Select("short_kind='delete'")[0]["short_keys"].ToString();
            this.tsb_preview.ToolTip = DAL.DAL_GENERAL.dt_local_shortcuts.Select("short_kind='print'")[0]["short_keys"].ToString();
            this.set_security(0);
            int num = Program.Security_Prmission_Value("security_" + form_name);
            this.men_level2.Enabled = true;
            this.men_level3.Enabled = true;
            if (num == 0)
            {
                this.men_level2.Enabled = false;
                this.men_level3.Enabled = false;
            }
            else if (num == 1)
            {
                this.men_level3.Enabled = false;
            }
            if (form_name == "bill")
            {
                foreach (System.Data.DataRow row in (System.Data.InternalDataCollectionBase)DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0'").Rows)
                {
                    DevExpress.XtraBars.BarButtonItem barButtonItem = new DevExpress.XtraBars.BarButtonItem();
                    ((DevExpress.XtraBars.BarItem)barButtonItem).Caption = row["form_name"].ToString();
                    ((DevExpress.XtraBars.BarItem)barButtonItem).Id = 11;
                    ((DevExpress.XtraBars.BarItem)barButtonItem).Name = "men_convert_sell";
                    ((DevExpress.XtraBars.BarItem)barButtonItem).Tag = (object)row["form_id"].ToString();
                    ((DevExpress.XtraBars.BarItem)barButtonItem).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Convert_ItemClick);
                    ((DevExpress.XtraBars.BarCustomContainerItem)this.men_convert).ItemLinks.Add((DevExpress.XtraBars.BarItem)barButtonItem);
                }
            }
            if (!(form_name == "transfer"))
                return;
            this.men_security.Visible = false;
            ((DevExpress.XtraBars.BarItem)this.men_convert).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            ((System.Windows.Forms.Control)this.btn_setting_columns).Visible = false;
            ((System.Windows.Forms.Control)this.tsb_setting).Visible = false;
        }

        private void men_sec_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem = (System.Windows.Forms.ToolStripMenuItem)sender;
            this.men_security.Image = toolStripMenuItem.Image;
            this.men_security.Tag = toolStripMenuItem.Tag;
            this.tsb_save.Enabled = true;
        }

        public void set_security(int sec_id)
        {
            foreach (System.Windows.Forms.ToolStripMenuItem toolStripMenuItem in this.men_security.DropDownItems)
            {
                if (toolStripMenuItem.Tag.Equals((object)sec_id.ToString()))
                {
                    this.men_security.Image = toolStripMenuItem.Image;
                    this.men_security.Tag = toolStripMenuItem.Tag;
                }
            }
        }

        public int get_security() => int.Parse(this.men_security.Tag.ToString());

        private void tsb_first_Click(object sender, System.EventArgs e) => this.on_first();

        private void tsb_prev_Click(object sender, System.EventArgs e) => this.on_prev();

        private void tsb_next_Click(object sender, System.EventArgs e) => this.on_next();

        private void tsb_last_Click(object sender, System.EventArgs e) => this.on_last();

        private void tsb_save_Click(object sender, System.EventArgs e) => this.on_save();

        private void tsb_delete_Click(object sender, System.EventArgs e) => this.on_delete();

        private void tsb_preview_Click(object sender, System.EventArgs e) => this.on_print();

        private void tsb_close_Click(object sender, System.EventArgs e) => this.on_close();

        private void tsb_attachment_Click(object sender, System.EventArgs e) => this.on_attachment();

        private void tsb_setting_Click(object sender, System.EventArgs e) => this.on_setting();

        private void tsb_Debit_Click(object sender, System.EventArgs e) => this.on_debit();

        private void tsb_new_Click(object sender, System.EventArgs e) => this.on_new();

        private void btn_setting_columns_Click(object sender, System.EventArgs e) => this.on_setting_columns();

        private void tsb_copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => this.on_copy();

        private void tsb_past_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => this.on_past();

        private void tsb_jard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => this.on_import_jard();

        private void Tsb_export_excel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => this.on_export_excel();

        private void Convert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MODEL.SETTING_FORM form = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(e.Item.Tag.ToString()));
            this.on_convert(form);
        }

        private void tsb_new_copy_Click(object sender, System.EventArgs e) => this.on_new_copy();

        private void tsb_search_Click(object sender, System.EventArgs e) => this.on_search();

        private void dropDownButton1_Click(object sender, System.EventArgs e) => this.popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = (System.ComponentModel.IContainer)new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(usc_toolbar));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tsb_first = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_prev = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_count = new System.Windows.Forms.Label();
            this.tsb_next = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_last = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_save = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_delete = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_preview = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_index = new System.Windows.Forms.TextBox();
            this.tsb_setting = new DevExpress.XtraEditors.SimpleButton();
            this.btn_setting_columns = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_attachment = new DevExpress.XtraEditors.SimpleButton();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.men_security = new System.Windows.Forms.ToolStripMenuItem();
            this.men_level1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_level2 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_level3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_new = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_new_copy = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_close = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_search = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tsb_copy = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_past = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_jard = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_export_excel = new DevExpress.XtraBars.BarButtonItem();
            this.men_convert = new DevExpress.XtraBars.BarSubItem();
            this.bar2 = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_Debit = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.popupMenu1).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add((System.Windows.Forms.Control)this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1399, 58);
            this.panelControl1.TabIndex = 100;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("tableLayoutPanel1.BackgroundImage");
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 27;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_first, 0, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_prev, 1, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.lbl_count, 3, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_next, 4, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_last, 5, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_save, 8, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_delete, 10, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_preview, 11, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_setting, 26, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.btn_setting_columns, 25, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_attachment, 22, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.menuStrip2, 20, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_new, 6, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_new_copy, 7, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_close, 14, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_search, 12, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.dropDownButton1, 18, 0);
            this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tsb_Debit, 17, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1395, 54);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tsb_first.AllowFocus = false;
            this.tsb_first.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_first.Appearance.Options.UseBackColor = true;
            this.tsb_first.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_first.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_first.ImageOptions.Image");
            this.tsb_first.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_first.Location = new System.Drawing.Point(1355, 4);
            this.tsb_first.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.Size = new System.Drawing.Size(36, 43);
            this.tsb_first.TabIndex = 2199;
            this.tsb_first.ToolTip = "Ctrl+Down";
            this.tsb_first.ToolTipTitle = "السجل الاول";
            this.tsb_first.Click += new System.EventHandler(this.tsb_first_Click);
            this.tsb_prev.AllowFocus = false;
            this.tsb_prev.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_prev.Appearance.Options.UseBackColor = true;
            this.tsb_prev.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_prev.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_prev.ImageOptions.Image");
            this.tsb_prev.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_prev.Location = new System.Drawing.Point(1312, 4);
            this.tsb_prev.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.Size = new System.Drawing.Size(35, 43);
            this.tsb_prev.TabIndex = 2196;
            this.tsb_prev.ToolTip = "Ctrl+Right";
            this.tsb_prev.ToolTipTitle = "السجل السابق";
            this.tsb_prev.Click += new System.EventHandler(this.tsb_prev_Click);
            this.lbl_count.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_count.AutoSize = true;
            this.lbl_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_count.Font = new System.Drawing.Font("Tahoma", 9.75f);
            this.lbl_count.Location = new System.Drawing.Point(1168, 0);
            this.lbl_count.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(19, 54);
            this.lbl_count.TabIndex = 2209;
            this.lbl_count.Text = "0";
            this.lbl_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tsb_next.AllowFocus = false;
            this.tsb_next.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_next.Appearance.Options.UseBackColor = true;
            this.tsb_next.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_next.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_next.ImageOptions.Image");
            this.tsb_next.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_next.Location = new System.Drawing.Point(1127, 4);
            this.tsb_next.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.Size = new System.Drawing.Size(33, 43);
            this.tsb_next.TabIndex = 2198;
            this.tsb_next.ToolTip = "Ctrl+Left";
            this.tsb_next.ToolTipTitle = "السجل التالي";
            this.tsb_next.Click += new System.EventHandler(this.tsb_next_Click);
            this.tsb_last.AllowFocus = false;
            this.tsb_last.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_last.Appearance.Options.UseBackColor = true;
            this.tsb_last.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_last.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_last.ImageOptions.Image");
            this.tsb_last.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_last.Location = new System.Drawing.Point(1082, 4);
            this.tsb_last.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.Size = new System.Drawing.Size(37, 43);
            this.tsb_last.TabIndex = 2200;
            this.tsb_last.ToolTip = "Ctrl+Left";
            this.tsb_last.ToolTipTitle = "السجل الاخير";
            this.tsb_last.Click += new System.EventHandler(this.tsb_last_Click);
            this.tsb_save.AllowFocus = false;
            this.tsb_save.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_save.Appearance.Options.UseBackColor = true;
            this.tsb_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_save.ImageOptions.Image = (System.Drawing.Image)PELRIMEX.Properties.Resources.saveas_32x32;
            this.tsb_save.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.tsb_save.Location = new System.Drawing.Point(731, 4);
            this.tsb_save.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.Size = new System.Drawing.Size(111, 43);
            this.tsb_save.TabIndex = 2195;
            this.tsb_save.Text = "اضافة";
            this.tsb_save.ToolTip = " ";
            this.tsb_save.ToolTipTitle = "Ctrl+S";
            this.tsb_save.Click += new System.EventHandler(this.tsb_save_Click);
            this.tsb_delete.AllowFocus = false;
            this.tsb_delete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_delete.Appearance.Options.UseBackColor = true;
            this.tsb_delete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_delete.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_delete.ImageOptions.Image");
            this.tsb_delete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.tsb_delete.Location = new System.Drawing.Point(630, 4);
            this.tsb_delete.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.Size = new System.Drawing.Size(93, 43);
            this.tsb_delete.TabIndex = 2201;
            this.tsb_delete.Text = "حذف";
            this.tsb_delete.ToolTip = " ";
            this.tsb_delete.ToolTipTitle = "حذف";
            this.tsb_delete.Click += new System.EventHandler(this.tsb_delete_Click);
            this.tsb_preview.AllowFocus = false;
            this.tsb_preview.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_preview.Appearance.Options.UseBackColor = true;
            this.tsb_preview.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_preview.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_preview.ImageOptions.Image");
            this.tsb_preview.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.tsb_preview.Location = new System.Drawing.Point(527, 4);
            this.tsb_preview.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_preview.Name = "tsb_preview";
            this.tsb_preview.Size = new System.Drawing.Size(95, 43);
            this.tsb_preview.TabIndex = 2202;
            this.tsb_preview.Text = "طباعة";
            this.tsb_preview.ToolTip = " ";
            this.tsb_preview.ToolTipTitle = "معاينة";
            this.tsb_preview.Click += new System.EventHandler(this.tsb_preview_Click);
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)this.txt_index, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1195, 4);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(109, 46);
            this.tableLayoutPanel2.TabIndex = 2213;
            this.txt_index.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_index.BackColor = System.Drawing.Color.White;
            this.txt_index.Font = new System.Drawing.Font("Tahoma", 11.25f);
            this.txt_index.Location = new System.Drawing.Point(5, 8);
            this.txt_index.Margin = new System.Windows.Forms.Padding(4);
            this.txt_index.Name = "txt_index";
            this.txt_index.ReadOnly = true;
            this.txt_index.Size = new System.Drawing.Size(100, 30);
            this.txt_index.TabIndex = 2198;
            this.txt_index.Text = "0";
            this.txt_index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsb_setting.AllowFocus = false;
            this.tsb_setting.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_setting.Appearance.Options.UseBackColor = true;
            this.tsb_setting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_setting.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_setting.ImageOptions.Image");
            this.tsb_setting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_setting.Location = new System.Drawing.Point(4, 4);
            this.tsb_setting.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_setting.Name = "tsb_setting";
            this.tsb_setting.Size = new System.Drawing.Size(29, 42);
            this.tsb_setting.TabIndex = 2205;
            this.tsb_setting.ToolTip = " ";
            this.tsb_setting.ToolTipTitle = "اعدادات";
            this.tsb_setting.Click += new System.EventHandler(this.tsb_setting_Click);
            this.btn_setting_columns.AllowFocus = false;
            this.btn_setting_columns.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_setting_columns.Appearance.Options.UseBackColor = true;
            this.btn_setting_columns.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_setting_columns.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btn_setting_columns.ImageOptions.Image");
            this.btn_setting_columns.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_setting_columns.Location = new System.Drawing.Point(41, 4);
            this.btn_setting_columns.Margin = new System.Windows.Forms.Padding(4);
            this.btn_setting_columns.Name = "btn_setting_columns";
            this.btn_setting_columns.Size = new System.Drawing.Size(29, 42);
            this.btn_setting_columns.TabIndex = 2215;
            this.btn_setting_columns.ToolTip = " ";
            this.btn_setting_columns.ToolTipTitle = "الاعمدة المخفية";
            this.btn_setting_columns.Click += new System.EventHandler(this.btn_setting_columns_Click);
            this.tsb_attachment.AllowFocus = false;
            this.tsb_attachment.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_attachment.Appearance.Options.UseBackColor = true;
            this.tsb_attachment.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_attachment.Enabled = false;
            this.tsb_attachment.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_attachment.ImageOptions.Image");
            this.tsb_attachment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_attachment.Location = new System.Drawing.Point(78, 4);
            this.tsb_attachment.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_attachment.Name = "tsb_attachment";
            this.tsb_attachment.Size = new System.Drawing.Size(29, 42);
            this.tsb_attachment.TabIndex = 2210;
            this.tsb_attachment.ToolTip = " ";
            this.tsb_attachment.ToolTipTitle = "مرفقات";
            this.tsb_attachment.Click += new System.EventHandler(this.tsb_attachment_Click);
            this.menuStrip2.AutoSize = false;
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Font = new System.Drawing.Font("Segoe UI", 9f);
            this.menuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
            {
        (System.Windows.Forms.ToolStripItem) this.men_security
            });
            this.menuStrip2.Location = new System.Drawing.Point(111, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip2.Size = new System.Drawing.Size(33, 53);
            this.menuStrip2.TabIndex = 2214;
            this.menuStrip2.Text = "menuStrip2";
            this.men_security.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[3]
            {
        (System.Windows.Forms.ToolStripItem) this.men_level1,
        (System.Windows.Forms.ToolStripItem) this.men_level2,
        (System.Windows.Forms.ToolStripItem) this.men_level3
            });
            this.men_security.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.men_security.Image = (System.Drawing.Image)componentResourceManager.GetObject("men_security.Image");
            this.men_security.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men_security.Name = "men_security";
            this.men_security.Padding = new System.Windows.Forms.Padding(0);
            this.men_security.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_security.Size = new System.Drawing.Size(20, 49);
            this.men_level1.Image = (System.Drawing.Image)componentResourceManager.GetObject("men_level1.Image");
            this.men_level1.Name = "men_level1";
            this.men_level1.Size = new System.Drawing.Size(158, 26);
            this.men_level1.Tag = (object)"0";
            this.men_level1.Text = "عادي";
            this.men_level1.Click += new System.EventHandler(this.men_sec_Click);
            this.men_level2.Image = (System.Drawing.Image)componentResourceManager.GetObject("men_level2.Image");
            this.men_level2.Name = "men_level2";
            this.men_level2.Size = new System.Drawing.Size(158, 26);
            this.men_level2.Tag = (object)"1";
            this.men_level2.Text = "سري";
            this.men_level2.Click += new System.EventHandler(this.men_sec_Click);
            this.men_level3.Image = (System.Drawing.Image)componentResourceManager.GetObject("men_level3.Image");
            this.men_level3.Name = "men_level3";
            this.men_level3.Size = new System.Drawing.Size(158, 26);
            this.men_level3.Tag = (object)"2";
            this.men_level3.Text = "سري للغاية";
            this.men_level3.Click += new System.EventHandler(this.men_sec_Click);
            this.tsb_new.AllowFocus = false;
            this.tsb_new.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_new.Appearance.Options.UseBackColor = true;
            this.tsb_new.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_new.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_new.ImageOptions.Image");
            this.tsb_new.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.tsb_new.Location = new System.Drawing.Point(982, 4);
            this.tsb_new.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.tsb_new.Size = new System.Drawing.Size(92, 43);
            this.tsb_new.TabIndex = 2212;
            this.tsb_new.Text = "جديد";
            this.tsb_new.ToolTip = " ";
            this.tsb_new.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.tsb_new.ToolTipTitle = "جديد";
            this.tsb_new.Click += new System.EventHandler(this.tsb_new_Click);
            this.tsb_new_copy.AllowFocus = false;
            this.tsb_new_copy.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_new_copy.Appearance.Options.UseBackColor = true;
            this.tsb_new_copy.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_new_copy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.tsb_new_copy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("tsb_new_copy.ImageOptions.SvgImage");
            this.tsb_new_copy.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.tsb_new_copy.Location = new System.Drawing.Point(850, 4);
            this.tsb_new_copy.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_new_copy.Name = "tsb_new_copy";
            this.tsb_new_copy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.tsb_new_copy.Size = new System.Drawing.Size(124, 43);
            this.tsb_new_copy.TabIndex = 2213;
            this.tsb_new_copy.Text = "نسخ لجديد";
            this.tsb_new_copy.ToolTip = " ";
            this.tsb_new_copy.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.tsb_new_copy.ToolTipTitle = "جديد";
            this.tsb_new_copy.Visible = false;
            this.tsb_new_copy.Click += new System.EventHandler(this.tsb_new_copy_Click);
            this.tsb_close.AllowFocus = false;
            this.tsb_close.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_close.Appearance.Options.UseBackColor = true;
            this.tsb_close.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_close.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_close.ImageOptions.Image");
            this.tsb_close.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_close.Location = new System.Drawing.Point(365, 4);
            this.tsb_close.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.Size = new System.Drawing.Size(73, 43);
            this.tsb_close.TabIndex = 2204;
            this.tsb_close.ToolTipTitle = "اغلاق";
            this.tsb_close.Click += new System.EventHandler(this.tsb_close_Click);
            this.tsb_search.AllowFocus = false;
            this.tsb_search.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_search.Appearance.Options.UseBackColor = true;
            this.tsb_search.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_search.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_search.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("tsb_search.ImageOptions.SvgImage");
            this.tsb_search.Location = new System.Drawing.Point(446, 4);
            this.tsb_search.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_search.Name = "tsb_search";
            this.tsb_search.Size = new System.Drawing.Size(73, 43);
            this.tsb_search.TabIndex = 2205;
            this.tsb_search.ToolTipTitle = "اغلاق";
            this.tsb_search.Visible = false;
            this.tsb_search.Click += new System.EventHandler(this.tsb_search_Click);
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            ((DevExpress.XtraEditors.SimpleButton)this.dropDownButton1).ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("dropDownButton1.ImageOptions.SvgImage");
            ((DevExpress.XtraEditors.SimpleButton)this.dropDownButton1).ImageOptions.SvgImageSize = new System.Drawing.Size(12, 16);
            this.dropDownButton1.Location = new System.Drawing.Point(147, 3);
            this.dropDownButton1.MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)this.barManager1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.dropDownButton1.Size = new System.Drawing.Size(42, 48);
            this.dropDownButton1.TabIndex = 2216;
            this.dropDownButton1.Click += new System.EventHandler(this.dropDownButton1_Click);
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = (System.Windows.Forms.Control)this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[6]
            {
        (DevExpress.XtraBars.BarItem) this.tsb_copy,
        (DevExpress.XtraBars.BarItem) this.tsb_past,
        (DevExpress.XtraBars.BarItem) this.tsb_jard,
        (DevExpress.XtraBars.BarItem) this.tsb_export_excel,
        (DevExpress.XtraBars.BarItem) this.men_convert,
        (DevExpress.XtraBars.BarItem) this.bar2
            });
            this.barManager1.MaxItemId = 15;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1399, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 58);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1399, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 58);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1399, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 58);
            this.tsb_copy.Caption = "نسخ";
            this.tsb_copy.Id = 0;
            ((DevExpress.XtraBars.BarItem)this.tsb_copy).ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_copy.ImageOptions.Image");
            this.tsb_copy.ImageOptions.LargeImage = (System.Drawing.Image)componentResourceManager.GetObject("tsb_copy.ImageOptions.LargeImage");
            this.tsb_copy.Name = "tsb_copy";
            this.tsb_copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_copy_ItemClick);
            this.tsb_past.Caption = "لصق";
            this.tsb_past.Enabled = false;
            this.tsb_past.Id = 1;
            ((DevExpress.XtraBars.BarItem)this.tsb_past).ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_past.ImageOptions.Image");
            this.tsb_past.ImageOptions.LargeImage = (System.Drawing.Image)componentResourceManager.GetObject("tsb_past.ImageOptions.LargeImage");
            this.tsb_past.Name = "tsb_past";
            this.tsb_past.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_past_ItemClick);
            this.tsb_jard.Caption = "استيراد من اكسل";
            this.tsb_jard.Id = 4;
            ((DevExpress.XtraBars.BarItem)this.tsb_jard).ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_jard.ImageOptions.Image");
            this.tsb_jard.ImageOptions.LargeImage = (System.Drawing.Image)componentResourceManager.GetObject("tsb_jard.ImageOptions.LargeImage");
            this.tsb_jard.Name = "tsb_jard";
            this.tsb_jard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tsb_jard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_jard_ItemClick);
            this.tsb_export_excel.Caption = "تصدير الى اكسل";
            this.tsb_export_excel.Id = 5;
            ((DevExpress.XtraBars.BarItem)this.tsb_export_excel).ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_export_excel.ImageOptions.Image");
            this.tsb_export_excel.Name = "tsb_export_excel";
            this.tsb_export_excel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Tsb_export_excel_ItemClick);
            this.men_convert.Caption = "تحويل لفاتورة";
            this.men_convert.Id = 6;
            ((DevExpress.XtraBars.BarItem)this.men_convert).ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("men_convert.ImageOptions.Image");
            this.men_convert.ImageOptions.LargeImage = (System.Drawing.Image)componentResourceManager.GetObject("men_convert.ImageOptions.LargeImage");
            this.men_convert.Name = "men_convert";
            this.men_convert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bar2.Caption = "فاتورة مبيعات";
            this.bar2.Id = 7;
            this.bar2.Name = "bar2";
            this.bar2.Tag = (object)"sell";
            this.bar2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Convert_ItemClick);
            this.tsb_Debit.AllowFocus = false;
            this.tsb_Debit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tsb_Debit.Appearance.Options.UseBackColor = true;
            this.tsb_Debit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tsb_Debit.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("tsb_Debit.ImageOptions.Image");
            this.tsb_Debit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.tsb_Debit.Location = new System.Drawing.Point(196, 4);
            this.tsb_Debit.Margin = new System.Windows.Forms.Padding(4);
            this.tsb_Debit.Name = "tsb_Debit";
            this.tsb_Debit.Size = new System.Drawing.Size(29, 46);
            this.tsb_Debit.TabIndex = 2211;
            this.tsb_Debit.ToolTip = " ";
            this.tsb_Debit.ToolTipTitle = "سند القيد";
            this.tsb_Debit.Click += new System.EventHandler(this.tsb_Debit_Click);
            ((DevExpress.XtraBars.PopupMenuBase)this.popupMenu1).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[5]
            {
        new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarItem) this.men_convert),
        new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarItem) this.tsb_copy),
        new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarItem) this.tsb_past),
        new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarItem) this.tsb_export_excel),
        new DevExpress.XtraBars.LinkPersistInfo((DevExpress.XtraBars.BarItem) this.tsb_jard)
            });
            this.popupMenu1.Manager = (DevExpress.XtraBars.BarManager)this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add((System.Windows.Forms.Control)this.panelControl1);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlLeft);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlRight);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlBottom);
            this.Controls.Add((System.Windows.Forms.Control)this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "usc_toolbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1399, 58);
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.popupMenu1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_first;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_prev;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_next;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_last;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_new;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_new_copy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_save;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_print;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_close;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_copy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_past;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_export_excel;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_import_jard;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_setting;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_debit;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_delete;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_attachment;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_setting_columns;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls2 on_convert;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private MyDel_Controls on_search;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public DevExpress.XtraEditors.SimpleButton tsb_first;
        public DevExpress.XtraEditors.SimpleButton tsb_save;
        public DevExpress.XtraEditors.SimpleButton tsb_prev;
        public DevExpress.XtraEditors.SimpleButton tsb_delete;
        public DevExpress.XtraEditors.SimpleButton tsb_last;
        public DevExpress.XtraEditors.SimpleButton tsb_next;
        public DevExpress.XtraEditors.SimpleButton tsb_preview;
        public DevExpress.XtraEditors.SimpleButton tsb_close;
        public DevExpress.XtraEditors.SimpleButton tsb_setting;
        public System.Windows.Forms.Label lbl_count;
        public DevExpress.XtraEditors.SimpleButton tsb_attachment;
        public DevExpress.XtraEditors.SimpleButton tsb_Debit;
        public DevExpress.XtraEditors.SimpleButton tsb_new;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.TextBox txt_index;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem men_level1;
        private System.Windows.Forms.ToolStripMenuItem men_level2;
        private System.Windows.Forms.ToolStripMenuItem men_level3;
        public System.Windows.Forms.ToolStripMenuItem men_security;
        public DevExpress.XtraEditors.SimpleButton btn_setting_columns;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraBars.BarButtonItem tsb_copy;
        public DevExpress.XtraBars.BarButtonItem tsb_past;
        public DevExpress.XtraBars.BarButtonItem tsb_jard;
        private DevExpress.XtraBars.BarButtonItem tsb_export_excel;
        public DevExpress.XtraBars.BarSubItem men_convert;
        private DevExpress.XtraBars.BarButtonItem bar2;
        public DevExpress.XtraEditors.SimpleButton tsb_new_copy;
        public DevExpress.XtraEditors.SimpleButton tsb_search;
        public DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
    }
}
