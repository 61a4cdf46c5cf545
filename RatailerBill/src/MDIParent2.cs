/*
 * Acts as the maximized MDI shell of the application. The designer builds a top menu of grouped
 * commands whose sub-items all start disabled. Each command handler here closes every open MDI
 * child and then creates and shows one new child form, so normally only one handler-opened window
 * is open at a time. On load and on logout the whole menu strip is disabled and a Log_In child is
 * shown, so no menu command can be chosen until something sets menuStrip.Enabled back to true. A
 * few generic helpers create blank numbered child windows, show file dialogs, arrange the children
 * or close them all.
 */
using System;
using System.Windows.Forms;

namespace RatailerBill
{
    public partial class MDIParent2 : Form
    {
        /// <summary>
        /// Counter used only by ShowNewForm to number blank child windows. It starts at 0 and is
        /// never reset, so titles keep increasing for the life of the parent.
        /// </summary>
        private int childFormNumber = 0;

        public MDIParent2()
        {
            // Builds the menu and status strips and marks the form as an MDI container. It also
            // hooks Load to MDIParent2_Load, which puts up the login child when the form first
            // appears.
            InitializeComponent();
        }       

        private void ShowNewForm(object sender, EventArgs e)
        {
            // Creates an empty child titled from the counter. The post-increment uses the old
            // value first, so the first window is "Window 0" and the second "Window 1", after
            // which childFormNumber is 2.
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog opens in the user's Personal folder and offers text files first, then all
            // files.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            // Cancelling or closing the dialog returns something other than OK, and then no file
            // name is read.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Same starting folder and filter as the open dialog; the path is only read after the
            // user confirms with OK.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes every MDI child along with it.
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi only moves child windows. Since the command handlers below keep a single
            // child open, cascading or tiling usually affects just that one window.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ArrangeIcons lines up only minimized children along the bottom of the client area.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array of the current children, so closing them inside the
            // loop does not disturb the iteration. A child that cancels its own closing stays
            // open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        
        private void avilableStockToolStripMenuItem_Click(object sender, EventArgs e)
        {

        
        }

        private void productEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every command handler follows the same two steps. First it closes all current MDI
            // children; then it creates a fresh instance of its target form and attaches it to
            // this parent. The Length check just skips the loop when nothing is open.
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // A new instance is built on every click. Its constructor runs only after the old
            // windows have been asked to close.
            Product_Entry frmNew = new Product_Entry();
            // Setting MdiParent before Show makes the form open inside this window's client area
            // instead of as a separate top-level window.
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void priceEnteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Wired to the "Sale Price Master" item, whose field is named SalepriceEntery.
            Price_Master frmNew = new Price_Master();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void stockEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void newBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Wired to "New Bill". Like every sub-item, it starts disabled in the designer, so
            // this runs only after the item has been enabled.
            New_Bill frmNew = new New_Bill();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void billModifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Reached from the "Bill Modify" item, which the designer sets both disabled and
            // hidden.
            Bill_Modify frmNew = new Bill_Modify();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void taxSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Reached from the "Tax setting" item, which is hidden as well as disabled by default.
            Tax frmNew = new Tax();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void companyDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            Company_Detail frmNew = new Company_Detail();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void databaseBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Opens the Database_backup form from the Setting menu.
            Database_backup frmNew = new Database_backup();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        /// <summary>
        /// Wired to the Click of the top-level "User Mng" header and does nothing. Clicking the
        /// header only drops down its list.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void dailySaleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            Daily_sale frmNew = new Daily_sale();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void avilableStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The Report menu's "Available Stock" item is wired here and opens StockAvailableNew.
            StockAvailableNew frmNew = new StockAvailableNew();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void printBillToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The Report menu's "Print Bill" item opens a PrintInvoice form.
            PrintInvoice frmNew = new PrintInvoice();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void lowStockProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Reminders menu item for low stock; it uses the same close-then-open pattern.
            Lowstock_product frmNew = new Lowstock_product();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void expiryProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            Expiry_product frmNew = new Expiry_product();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Logout mirrors the load sequence. Children are closed first so none stays usable
            // behind the login. Then the entire menu strip is disabled, including the Logout
            // button itself, which leaves the Log_In child as the only window the user can act on.
            menuStrip.Enabled = false;
            Log_In frmNew = new Log_In();
            // Log_In is shown as an MDI child, not as a modal dialog, so this method returns right
            // after Show.
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        /// <summary>
        /// Raised when an item directly on the strip is clicked. It does nothing, so each item's
        /// behaviour comes from its own Click handler.
        /// </summary>
        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void MDIParent2_Load(object sender, EventArgs e)
        {
            // At first load there are normally no children yet, so this loop usually does nothing.
            // Running the same close-all step keeps the sequence identical to logout.
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Disabling the strip here means no command can be chosen until login completes and
            // the strip is enabled again.
            menuStrip.Enabled = false;
            Log_In frmNew = new Log_In();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void vendorEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void vendorPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void customerPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void vebdorPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Wired to the Report menu's "Vendor Payment" item (field vebdorPaymentBill) and opens
            // VendorReport1. The Payment menu's item with the same text goes to
            // vendorPaymentToolStripMenuItem1_Click instead.
            VendorReport1 frmNew = new VendorReport1();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void customerPaymentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            CustomerPaymentReport frmNew = new CustomerPaymentReport();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            VendorbillReport frmNew = new VendorbillReport();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void customerPaymentToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The Payment menu's "Customer Payment" item (field RemainingcustomerPayment) is wired
            // to this handler, the one whose name ends in 2.
            Customerpayment frmNew = new Customerpayment();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void vendorPaymentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The Payment menu's "Vendor Payment" item (field RemainingVendorPayment) opens a
            // vendorpayment form.
            vendorpayment frmNew = new vendorpayment();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void checkNoReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Reached from "Check No Report", which the designer hides and disables.
            Checkno frmNew = new Checkno();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void expiryDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The hidden "Expiry Detail" reminder item opens a Totalstock form.
            Totalstock frmNew = new Totalstock();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void productSaleToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            Productsale frmNew = new Productsale();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void stockEntryToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The "Stock Entry" item is wired to this _1 variant, which opens STOCKENTRY.
            STOCKENTRY frmNew = new STOCKENTRY();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void vendorEntryToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The "Vendor Entry" item is wired to this _1 variant, which opens Vendor_Reg.
            Vendor_Reg frmNew = new Vendor_Reg();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void profitLossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            Profitloss frmNew = new Profitloss();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        /// <summary>
        /// Wired to the top-level "Expenses" header and does nothing, so the header only opens its
        /// drop-down.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {

        }

        private void expensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Here Expenses names the form type. The field of the same name, which holds the menu
            // item, does not clash because only types are looked up in a type position. The same
            // holds for ExpensesReport, SalesReturnReport and OpeningStock below.
            Expenses frmNew = new Expenses();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void ExpensesReport_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            ExpensesReport frmNew = new ExpensesReport();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void employeeRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // Employee Registration sits under the Staff header, which the designer hides. This
            // runs only once that header is made visible and the item is enabled.
            EmployeeRegistration frmNew = new EmployeeRegistration();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void refundCustomerPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The Payment menu's "Sales Return" item (field
            // refundCustomerPaymentToolStripMenuItem) opens a Refund form.
            Refund frmNew = new Refund();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void salesReturnReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The Report menu's last item opens a SalesReturnReport form.
            SalesReturnReport frmNew = new SalesReturnReport();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void userManegementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // The "User Manegement" item under User Mng opens Create_user.
            Create_user frmNew = new Create_user();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void OpeningStock_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length > 0)
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }

            // "Opening Stock" under the Setting menu opens an OpeningStock form with the same
            // close-then-open steps.
            OpeningStock frmNew = new OpeningStock();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        
    }
}
