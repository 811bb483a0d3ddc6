using System;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SettingsFormTests : IDisposable
{
    private readonly AppSession session = new AppSession("default", "Default", new AppSettings());
    private readonly FrmMlLoozapComSetting form;

    public SettingsFormTests()
    {
        form = new FrmMlLoozapComSetting(session);
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    private T Find<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void LoadShowsTheSessionConfigAndTranslatedTexts()
    {
        Assert.Equal("1", Find<TextBox>("IntervalListMin").Text);
        Assert.Equal("5", Find<TextBox>("IntervalListMax").Text);
        Assert.Equal(CT.Current.Options, form.Text);
        Assert.Equal(CT.Current.Filters, Find<TabPage>("TabFilters").Text);
        Assert.Equal(CT.Current.NextPage, Find<Label>("LblIntervalNextPage").Text);
        Assert.Equal(CT.Current.ResetDefault, Find<Button>("BtnReset").Text);
        Assert.EndsWith(CT.Current.PhoneInitial, Find<Label>("FilterPhoneInitialInfo").Text);
    }
}
