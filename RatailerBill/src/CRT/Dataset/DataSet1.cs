using System.Data;

namespace RatailerBill.CRT.Dataset
{
    /// <summary>
    /// The billing reports' data set; each Fill adds the table it names.
    /// </summary>
    public class DataSet1 : DataSet
    {
    }

    /// <summary>
    /// The laboratory reports' data set; each Fill adds the table it names.
    /// </summary>
    public class LabDataSet1 : DataSet
    {
    }
}
