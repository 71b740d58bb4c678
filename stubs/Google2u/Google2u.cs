// Stand-in for the Google2u spreadsheet exporter: the interfaces its generated tables implement.
namespace Google2u
{
    public interface IGoogle2uRow
    {
    }

    public interface IGoogle2uDB
    {
    }
}
