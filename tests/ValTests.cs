/*
 * Checks val's static helpers and the ItemComparer used on list views. The assembly attribute
 * turns off parallel test runs, because every test class shares the static PubVars fields, the
 * current directory and the open windows.
 */
using System.Windows.Forms;
using GARBENEX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ValTests
{
    [Fact]
    public void Validate_accepts_latin_text_and_hyphens_and_refuses_greek_with_its_message()
    {
        // 0 means accepted: hyphens, digits, commas, slashes and spaces pass, and the message is
        // cleared.
        Assert.Equal(0, val.validate("John-Smith 12, Flat 3/A"));
        Assert.Equal("", PubVars.validate_message);

        // Greek letters give 1 and the latin-only message.
        Assert.Equal(1, val.validate("Γιάννης"));
        Assert.Equal("Προσοχή! Μόνο Λατινικοί Χαρακτήρες", PubVars.validate_message);
    }

    [Fact]
    public void Validate_email_sets_its_message_only_for_a_bad_address()
    {
        // A good address leaves validate_message empty.
        Assert.True(val.validate_email("john@example.com"));
        Assert.Equal("", PubVars.validate_message);

        Assert.False(val.validate_email("john at example"));
        Assert.Equal("Προσοχή! Λάθος Email Format ", PubVars.validate_message);
    }

    [Fact]
    public void Code_128_text_is_start_number_check_and_stop()
    {
        // Check value 65 maps to character 97; start and stop are Windows-1252 bytes 154 and 156.
        Assert.Equal("š1234567890123aœ", val.vg_code_128("1234567890123"));
        // Check value 102 is past 94, so it is byte 152 of Windows-1252.
        Assert.Equal("š1000000000052˜œ", val.vg_code_128("1000000000052"));
    }

    [Fact]
    public void Code_128_check_value_0_is_byte_128_of_windows_1252()
    {
        Assert.Equal("š1000000000043€œ", val.vg_code_128("1000000000043"));
    }

    [Fact]
    public void Item_comparer_orders_rows_by_one_column_both_ways()
    {
        var first = new ListViewItem(new[] { "2", "ALPHA" });
        var second = new ListViewItem(new[] { "1", "BETA" });
        // Compares by the second column, index 1, so ALPHA sorts before BETA even though the first
        // column says the opposite.
        var comparer = new ItemComparer(1);
        Assert.True(comparer.Compare(first, second) < 0);

        // Setting Order to Descending reverses the sign of the result.
        comparer.Order = SortOrder.Descending;
        Assert.True(comparer.Compare(first, second) > 0);
    }
}
