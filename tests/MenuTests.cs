using System.Windows.Forms;
using GARBENEX;
using Xunit;

public class MenuTests
{
    [Fact]
    public void A_menu_item_opens_its_screen_in_place_of_the_menu_and_closing_it_brings_the_menu_back()
    {
        using (new Service())
        {
            menu main = Service.LogIn("100100", "1", "1111");
            Ui.Get<ToolStripMenuItem>(main, "ιστορικόΑποστολήςToolStripMenuItem").PerformClick();
            trace screen = Ui.Open<trace>();
            Assert.Equal("ΕΡΜΗΣ - ΙΣΤΟΡΙΚΟ ΑΠΟΣΤΟΛΩΝ", screen.Text);
            Assert.True(main.IsDisposed);
            Assert.Null(Ui.Open<Form1>());

            screen.Close();
            Assert.NotNull(Ui.Open<menu>());
        }
    }

    [Fact]
    public void Esc_or_closing_the_menu_goes_back_to_log_in()
    {
        using (new Service())
        {
            Ui.Key(Service.LogIn("100100", "1", "1111"), (char)27);
            Form1 login = Ui.Open<Form1>();
            Assert.NotNull(login);
            Assert.Null(Ui.Open<menu>());

            Service.LogIn("100100", "1", "1111", login).Close();
            Assert.NotNull(Ui.Open<Form1>());
        }
    }
}
