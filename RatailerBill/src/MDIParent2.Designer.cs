namespace RatailerBill
{
    partial class MDIParent2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent2));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.itemEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VendorEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.StockEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.SalepriceEntery = new System.Windows.Forms.ToolStripMenuItem();
            this.billingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewBill = new System.Windows.Forms.ToolStripMenuItem();
            this.billModifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.RemainingcustomerPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.RemainingVendorPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.refundCustomerPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TAX = new System.Windows.Forms.ToolStripMenuItem();
            this.companyDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.DatabaseBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.OpeningStock = new System.Windows.Forms.ToolStripMenuItem();
            this.UserMng = new System.Windows.Forms.ToolStripMenuItem();
            this.UserManegement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Expenses = new System.Windows.Forms.ToolStripMenuItem();
            this.remindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LowStockProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpiryProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.expiryDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DailySale = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductSale = new System.Windows.Forms.ToolStripMenuItem();
            this.AvilableStock = new System.Windows.Forms.ToolStripMenuItem();
            this.printBill = new System.Windows.Forms.ToolStripMenuItem();
            this.vebdorPaymentBill = new System.Windows.Forms.ToolStripMenuItem();
            this.checkNoReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitLossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpensesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesReturnReport = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.LightBlue;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemEntryToolStripMenuItem,
            this.billingToolStripMenuItem,
            this.toolStripMenuItem2,
            this.settingToolStripMenuItem,
            this.UserMng,
            this.toolStripMenuItem3,
            this.toolStripMenuItem1,
            this.remindersToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.logoutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1051, 109);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // itemEntryToolStripMenuItem
            // 
            this.itemEntryToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.itemEntryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VendorEntry,
            this.ProductEntry,
            this.StockEntry,
            this.SalepriceEntery});
            this.itemEntryToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.itemEntryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("itemEntryToolStripMenuItem.Image")));
            this.itemEntryToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.itemEntryToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itemEntryToolStripMenuItem.Name = "itemEntryToolStripMenuItem";
            this.itemEntryToolStripMenuItem.Size = new System.Drawing.Size(89, 105);
            this.itemEntryToolStripMenuItem.Text = "Item Entry";
            this.itemEntryToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // VendorEntry
            // 
            this.VendorEntry.Enabled = false;
            this.VendorEntry.Name = "VendorEntry";
            this.VendorEntry.Size = new System.Drawing.Size(189, 22);
            this.VendorEntry.Text = "Vendor Entry";
            this.VendorEntry.Click += new System.EventHandler(this.vendorEntryToolStripMenuItem_Click_1);
            // 
            // ProductEntry
            // 
            this.ProductEntry.Enabled = false;
            this.ProductEntry.Name = "ProductEntry";
            this.ProductEntry.Size = new System.Drawing.Size(189, 22);
            this.ProductEntry.Text = "Product Entry";
            this.ProductEntry.Click += new System.EventHandler(this.productEntryToolStripMenuItem_Click);
            // 
            // StockEntry
            // 
            this.StockEntry.Enabled = false;
            this.StockEntry.Name = "StockEntry";
            this.StockEntry.Size = new System.Drawing.Size(189, 22);
            this.StockEntry.Text = "Stock Entry";
            this.StockEntry.Click += new System.EventHandler(this.stockEntryToolStripMenuItem_Click_1);
            // 
            // SalepriceEntery
            // 
            this.SalepriceEntery.Enabled = false;
            this.SalepriceEntery.Name = "SalepriceEntery";
            this.SalepriceEntery.Size = new System.Drawing.Size(189, 22);
            this.SalepriceEntery.Text = "Sale Price Master";
            this.SalepriceEntery.Click += new System.EventHandler(this.priceEnteryToolStripMenuItem_Click);
            // 
            // billingToolStripMenuItem
            // 
            this.billingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewBill,
            this.billModifyToolStripMenuItem});
            this.billingToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.billingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("billingToolStripMenuItem.Image")));
            this.billingToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.billingToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.billingToolStripMenuItem.Name = "billingToolStripMenuItem";
            this.billingToolStripMenuItem.Size = new System.Drawing.Size(80, 105);
            this.billingToolStripMenuItem.Text = "Billing";
            this.billingToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // NewBill
            // 
            this.NewBill.Enabled = false;
            this.NewBill.Name = "NewBill";
            this.NewBill.Size = new System.Drawing.Size(140, 22);
            this.NewBill.Text = "New Bill";
            this.NewBill.Click += new System.EventHandler(this.newBillToolStripMenuItem_Click);
            // 
            // billModifyToolStripMenuItem
            // 
            this.billModifyToolStripMenuItem.Enabled = false;
            this.billModifyToolStripMenuItem.Name = "billModifyToolStripMenuItem";
            this.billModifyToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.billModifyToolStripMenuItem.Text = "Bill Modify";
            this.billModifyToolStripMenuItem.Visible = false;
            this.billModifyToolStripMenuItem.Click += new System.EventHandler(this.billModifyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RemainingcustomerPayment,
            this.RemainingVendorPayment,
            this.refundCustomerPaymentToolStripMenuItem});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(85, 105);
            this.toolStripMenuItem2.Text = "Payment";
            this.toolStripMenuItem2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // RemainingcustomerPayment
            // 
            this.RemainingcustomerPayment.Enabled = false;
            this.RemainingcustomerPayment.Name = "RemainingcustomerPayment";
            this.RemainingcustomerPayment.Size = new System.Drawing.Size(199, 22);
            this.RemainingcustomerPayment.Text = "Customer Payment";
            this.RemainingcustomerPayment.Click += new System.EventHandler(this.customerPaymentToolStripMenuItem2_Click);
            // 
            // RemainingVendorPayment
            // 
            this.RemainingVendorPayment.Enabled = false;
            this.RemainingVendorPayment.Name = "RemainingVendorPayment";
            this.RemainingVendorPayment.Size = new System.Drawing.Size(199, 22);
            this.RemainingVendorPayment.Text = "Vendor Payment";
            this.RemainingVendorPayment.Click += new System.EventHandler(this.vendorPaymentToolStripMenuItem1_Click);
            // 
            // refundCustomerPaymentToolStripMenuItem
            // 
            this.refundCustomerPaymentToolStripMenuItem.Enabled = false;
            this.refundCustomerPaymentToolStripMenuItem.Name = "refundCustomerPaymentToolStripMenuItem";
            this.refundCustomerPaymentToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.refundCustomerPaymentToolStripMenuItem.Text = "Sales Return";
            this.refundCustomerPaymentToolStripMenuItem.Click += new System.EventHandler(this.refundCustomerPaymentToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TAX,
            this.companyDetail,
            this.DatabaseBackup,
            this.OpeningStock});
            this.settingToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.settingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("settingToolStripMenuItem.Image")));
            this.settingToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.settingToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(80, 105);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // TAX
            // 
            this.TAX.Enabled = false;
            this.TAX.Name = "TAX";
            this.TAX.Size = new System.Drawing.Size(188, 22);
            this.TAX.Text = "Tax setting";
            this.TAX.Visible = false;
            this.TAX.Click += new System.EventHandler(this.taxSettingToolStripMenuItem_Click);
            // 
            // companyDetail
            // 
            this.companyDetail.Enabled = false;
            this.companyDetail.Name = "companyDetail";
            this.companyDetail.Size = new System.Drawing.Size(188, 22);
            this.companyDetail.Text = "Company Detail";
            this.companyDetail.Click += new System.EventHandler(this.companyDetailToolStripMenuItem_Click);
            // 
            // DatabaseBackup
            // 
            this.DatabaseBackup.Enabled = false;
            this.DatabaseBackup.Name = "DatabaseBackup";
            this.DatabaseBackup.Size = new System.Drawing.Size(188, 22);
            this.DatabaseBackup.Text = "Database Backup";
            this.DatabaseBackup.Click += new System.EventHandler(this.databaseBackupToolStripMenuItem_Click);
            // 
            // OpeningStock
            // 
            this.OpeningStock.Enabled = false;
            this.OpeningStock.Name = "OpeningStock";
            this.OpeningStock.Size = new System.Drawing.Size(188, 22);
            this.OpeningStock.Text = "Opening Stock";
            this.OpeningStock.Click += new System.EventHandler(this.OpeningStock_Click);
            // 
            // UserMng
            // 
            this.UserMng.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UserManegement});
            this.UserMng.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.UserMng.Image = ((System.Drawing.Image)(resources.GetObject("UserMng.Image")));
            this.UserMng.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.UserMng.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.UserMng.Name = "UserMng";
            this.UserMng.Size = new System.Drawing.Size(80, 105);
            this.UserMng.Text = "User Mng";
            this.UserMng.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.UserMng.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // UserManegement
            // 
            this.UserManegement.Enabled = false;
            this.UserManegement.Name = "UserManegement";
            this.UserManegement.Size = new System.Drawing.Size(193, 22);
            this.UserManegement.Text = "User Manegement";
            this.UserManegement.Click += new System.EventHandler(this.userManegementToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.employeeRegistrationToolStripMenuItem});
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(90, 105);
            this.toolStripMenuItem3.Text = "Staff";
            this.toolStripMenuItem3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem3.Visible = false;
            // 
            // employeeRegistrationToolStripMenuItem
            // 
            this.employeeRegistrationToolStripMenuItem.Enabled = false;
            this.employeeRegistrationToolStripMenuItem.Name = "employeeRegistrationToolStripMenuItem";
            this.employeeRegistrationToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.employeeRegistrationToolStripMenuItem.Text = "Employee Registration";
            this.employeeRegistrationToolStripMenuItem.Click += new System.EventHandler(this.employeeRegistrationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Expenses});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(80, 105);
            this.toolStripMenuItem1.Text = "Expenses";
            this.toolStripMenuItem1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // Expenses
            // 
            this.Expenses.Enabled = false;
            this.Expenses.Name = "Expenses";
            this.Expenses.Size = new System.Drawing.Size(136, 22);
            this.Expenses.Text = "Expenses";
            this.Expenses.Click += new System.EventHandler(this.expensesToolStripMenuItem_Click);
            // 
            // remindersToolStripMenuItem
            // 
            this.remindersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LowStockProduct,
            this.ExpiryProduct,
            this.expiryDetailToolStripMenuItem});
            this.remindersToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.remindersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("remindersToolStripMenuItem.Image")));
            this.remindersToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.remindersToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.remindersToolStripMenuItem.Name = "remindersToolStripMenuItem";
            this.remindersToolStripMenuItem.Size = new System.Drawing.Size(88, 105);
            this.remindersToolStripMenuItem.Text = "Reminders";
            this.remindersToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // LowStockProduct
            // 
            this.LowStockProduct.Enabled = false;
            this.LowStockProduct.Name = "LowStockProduct";
            this.LowStockProduct.Size = new System.Drawing.Size(196, 22);
            this.LowStockProduct.Text = "Low stock product";
            this.LowStockProduct.Click += new System.EventHandler(this.lowStockProductToolStripMenuItem_Click);
            // 
            // ExpiryProduct
            // 
            this.ExpiryProduct.Enabled = false;
            this.ExpiryProduct.Name = "ExpiryProduct";
            this.ExpiryProduct.Size = new System.Drawing.Size(196, 22);
            this.ExpiryProduct.Text = "Expiry product ";
            this.ExpiryProduct.Click += new System.EventHandler(this.expiryProductToolStripMenuItem_Click);
            // 
            // expiryDetailToolStripMenuItem
            // 
            this.expiryDetailToolStripMenuItem.Enabled = false;
            this.expiryDetailToolStripMenuItem.Name = "expiryDetailToolStripMenuItem";
            this.expiryDetailToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.expiryDetailToolStripMenuItem.Text = "Expiry Detail ";
            this.expiryDetailToolStripMenuItem.Visible = false;
            this.expiryDetailToolStripMenuItem.Click += new System.EventHandler(this.expiryDetailToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DailySale,
            this.ProductSale,
            this.AvilableStock,
            this.printBill,
            this.vebdorPaymentBill,
            this.checkNoReportToolStripMenuItem,
            this.profitLossToolStripMenuItem,
            this.ExpensesReport,
            this.SalesReturnReport});
            this.reportToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.reportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportToolStripMenuItem.Image")));
            this.reportToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.reportToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(80, 105);
            this.reportToolStripMenuItem.Text = "Report";
            this.reportToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // DailySale
            // 
            this.DailySale.Enabled = false;
            this.DailySale.Name = "DailySale";
            this.DailySale.Size = new System.Drawing.Size(208, 22);
            this.DailySale.Text = "Daily Sale";
            this.DailySale.Click += new System.EventHandler(this.dailySaleToolStripMenuItem1_Click);
            // 
            // ProductSale
            // 
            this.ProductSale.Enabled = false;
            this.ProductSale.Name = "ProductSale";
            this.ProductSale.Size = new System.Drawing.Size(208, 22);
            this.ProductSale.Text = "Product Sale";
            this.ProductSale.Click += new System.EventHandler(this.productSaleToolStripMenuItem_Click_1);
            // 
            // AvilableStock
            // 
            this.AvilableStock.Enabled = false;
            this.AvilableStock.Name = "AvilableStock";
            this.AvilableStock.Size = new System.Drawing.Size(208, 22);
            this.AvilableStock.Text = "Available Stock";
            this.AvilableStock.Click += new System.EventHandler(this.avilableStockToolStripMenuItem1_Click);
            // 
            // printBill
            // 
            this.printBill.Enabled = false;
            this.printBill.Name = "printBill";
            this.printBill.Size = new System.Drawing.Size(208, 22);
            this.printBill.Text = "Print Bill";
            this.printBill.Click += new System.EventHandler(this.printBillToolStripMenuItem1_Click);
            // 
            // vebdorPaymentBill
            // 
            this.vebdorPaymentBill.Enabled = false;
            this.vebdorPaymentBill.Name = "vebdorPaymentBill";
            this.vebdorPaymentBill.Size = new System.Drawing.Size(208, 22);
            this.vebdorPaymentBill.Text = "Vendor Payment";
            this.vebdorPaymentBill.Click += new System.EventHandler(this.vebdorPaymentToolStripMenuItem_Click);
            // 
            // checkNoReportToolStripMenuItem
            // 
            this.checkNoReportToolStripMenuItem.Enabled = false;
            this.checkNoReportToolStripMenuItem.Name = "checkNoReportToolStripMenuItem";
            this.checkNoReportToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.checkNoReportToolStripMenuItem.Text = "Check No Report";
            this.checkNoReportToolStripMenuItem.Visible = false;
            this.checkNoReportToolStripMenuItem.Click += new System.EventHandler(this.checkNoReportToolStripMenuItem_Click);
            // 
            // profitLossToolStripMenuItem
            // 
            this.profitLossToolStripMenuItem.Enabled = false;
            this.profitLossToolStripMenuItem.Name = "profitLossToolStripMenuItem";
            this.profitLossToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.profitLossToolStripMenuItem.Text = "Profit Loss";
            this.profitLossToolStripMenuItem.Click += new System.EventHandler(this.profitLossToolStripMenuItem_Click);
            // 
            // ExpensesReport
            // 
            this.ExpensesReport.Enabled = false;
            this.ExpensesReport.Name = "ExpensesReport";
            this.ExpensesReport.Size = new System.Drawing.Size(208, 22);
            this.ExpensesReport.Text = "Expenses Report";
            this.ExpensesReport.Click += new System.EventHandler(this.ExpensesReport_Click);
            // 
            // SalesReturnReport
            // 
            this.SalesReturnReport.Enabled = false;
            this.SalesReturnReport.Name = "SalesReturnReport";
            this.SalesReturnReport.Size = new System.Drawing.Size(208, 22);
            this.SalesReturnReport.Text = "Sales Return Report";
            this.SalesReturnReport.Click += new System.EventHandler(this.salesReturnReportToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.logoutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("logoutToolStripMenuItem.Image")));
            this.logoutToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.logoutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(80, 105);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 478);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1051, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // MDIParent2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImage = global::RatailerBill.Properties.Resources.stock_photography;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1051, 500);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MDIParent2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIParent2_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem billingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remindersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem itemEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProductEntry;
        private System.Windows.Forms.ToolStripMenuItem SalepriceEntery;
        private System.Windows.Forms.ToolStripMenuItem NewBill;
        private System.Windows.Forms.ToolStripMenuItem billModifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TAX;
        private System.Windows.Forms.ToolStripMenuItem companyDetail;
        private System.Windows.Forms.ToolStripMenuItem DatabaseBackup;
        private System.Windows.Forms.ToolStripMenuItem UserMng;
        private System.Windows.Forms.ToolStripMenuItem DailySale;
        private System.Windows.Forms.ToolStripMenuItem AvilableStock;
        private System.Windows.Forms.ToolStripMenuItem printBill;
        private System.Windows.Forms.ToolStripMenuItem LowStockProduct;
        private System.Windows.Forms.ToolStripMenuItem ExpiryProduct;
        private System.Windows.Forms.ToolStripMenuItem vebdorPaymentBill;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem RemainingcustomerPayment;
        private System.Windows.Forms.ToolStripMenuItem RemainingVendorPayment;
        private System.Windows.Forms.ToolStripMenuItem checkNoReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expiryDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProductSale;
        private System.Windows.Forms.ToolStripMenuItem VendorEntry;
        private System.Windows.Forms.ToolStripMenuItem StockEntry;
        private System.Windows.Forms.ToolStripMenuItem profitLossToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Expenses;
        private System.Windows.Forms.ToolStripMenuItem ExpensesReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem employeeRegistrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refundCustomerPaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SalesReturnReport;
        private System.Windows.Forms.ToolStripMenuItem UserManegement;
        private System.Windows.Forms.ToolStripMenuItem OpeningStock;
    }
}
