using System.Windows.Forms;

namespace RatailerBill
{
    // Screens the main window opens that are not written yet.
    public class Create_user : Form { }
    public class Company_Detail : Form { }
    public class Tax : Form { }
    public class Database_backup : Form { }
    public class EmployeeRegistration : Form { }
}
