/*
 * Drives the settings dialog as a user would: each test gets a fresh session and a shown form,
 * types into controls found by name or clicks its buttons, then checks the captions and the
 * session's config. Parallel runs are off because one test redirects the process-wide Console.Out.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SettingsFormTests : IDisposable
{
    private readonly AppSession session = new AppSession("default", "Default", new AppSettings());
    private readonly FrmMlLoozapComSetting form;

    /// <summary>
    /// Show raises Load before any control is read, and xUnit builds a new instance, and so a new
    /// session and form, for every test.
    /// </summary>
    public SettingsFormTests()
    {
        form = new FrmMlLoozapComSetting(session);
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// The search also reaches nested controls, such as those on tab pages, and Single throws
    /// unless exactly one control has the name.
    /// </summary>
    private T Find<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Setting Text raises the change event as typing would, which refreshes the phone info label
    /// in the last test.
    /// </summary>
    private void Type(string name, string text)
    {
        Find<Control>(name).Text = text;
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

    [Fact]
    public void OkStoresEveryFieldInTheSession()
    {
        session.LastUpdate = default(DateTime);
        Find<UICheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Type("PhoneFormat", "format");
        Type("IntervalListMin", "2");
        Type("IntervalDetailMax", "9");
        Type("FilterUrls", "*one*\r\n*two*");

        Find<Button>("btnOK").PerformClick();

        AppSettings cfg = session.Config;
        Assert.Equal("format", cfg.PhoneFormat);
        Assert.Equal(2, cfg.IntervalListMin);
        Assert.Equal(5, cfg.IntervalListMax);
        Assert.Equal(9, cfg.IntervalDetailMax);
        Assert.True(cfg.IsSaveOnlyHasPhone);
        Assert.Equal("*one*\r\n*two*", cfg.FilterUrls);
        Assert.NotEqual(default(DateTime), session.LastUpdate);
        // The OK button carries DialogResult.OK, so the click sets the form's result even though
        // the form was shown without ShowDialog.
        Assert.Equal(DialogResult.OK, form.DialogResult);
    }

    [Fact]
    public void OkWithAnEmptyIntervalReportsStep3AndKeepsWhatCameBefore()
    {
        Type("IntervalListMin", "3");
        Type("IntervalNextPageMin", "");
        Type("IntervalDetailMin", "7");
        // Console.Out is redirected to catch the error text and restored in finally, so later
        // tests never write into this writer.
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Find<Button>("btnOK").PerformClick();
        }
        finally
        {
            Console.SetOut(console);
        }

        Assert.Contains("Step:3, Error:", output.ToString());
        // IntervalListMin is saved as 3, but IntervalNextPageMin, left empty, and
        // IntervalDetailMin, typed as 7, both stay at 1, because saving stops at the failing step.
        Assert.Equal(3, session.Config.IntervalListMin);
        Assert.Equal(1, session.Config.IntervalNextPageMin);
        Assert.Equal(1, session.Config.IntervalDetailMin);
    }

    [Fact]
    public void ResetBringsBackTheDefaults()
    {
        Type("IntervalListMin", "8");
        Type("IntervalListMax", "9");

        Find<Button>("BtnReset").PerformClick();

        Assert.Equal("1", Find<TextBox>("IntervalListMin").Text);
        Assert.Equal("5", Find<TextBox>("IntervalListMax").Text);
    }

    [Fact]
    public void CancelAfterResetLeavesTheConfigAsItWas()
    {
        // These non-default values must survive Reset followed by Cancel, which shows that Reset
        // only refills the controls.
        var cfg = new AppSettings { IsSaveOnlyHasPhone = true, FilterPhoneInitial = "8" };
        using (var dialog = new FrmMlLoozapComSetting(new AppSession("other", "Other", cfg)))
        {
            dialog.Show();
            ((Button)dialog.Controls.Find("BtnReset", true).Single()).PerformClick();
            ((Button)dialog.Controls.Find("btnCancel", true).Single()).PerformClick();
        }

        Assert.True(cfg.IsSaveOnlyHasPhone);
        Assert.Equal("8", cfg.FilterPhoneInitial);
    }

    [Fact]
    public void TypingTwoFilterItemsPutsBothInTheLine()
    {
        Type("PhoneFormat", "+" + Module1.SERT("㖰", 418264472) + "62" + Module1.SERT("卦", 1794921295));
        string filter = "8" + Module1.SERT("Ѣ", 111543385) + "9";

        Type("FilterPhoneInitial", filter);

        string end = Module1.SERT("觖觖", 1358006702);
        // The expected text is "628" and "629", each followed by the same ending, separated by
        // SERT pieces and closed by the PhoneInitial caption.
        string expected = "628" + end + Module1.SERT("ᙒᙞ", 34477694) + "629" + end
            + Module1.SERT("㩏㩁", 791362145) + CT.Current.PhoneInitial;
        Assert.Equal(expected, Find<Label>("FilterPhoneInitialInfo").Text);
        Find<Button>("btnOK").PerformClick();
        // OK stores the filter as typed, not the built line.
        Assert.Equal(filter, session.Config.FilterPhoneInitial);
    }
}
