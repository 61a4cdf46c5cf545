namespace RatailerBill.Classes
{
    public class ClassCommand
    {
    }
}
