/*
 * Tests the forms with xUnit by finding controls by name and clicking them. Application.Run and
 * the quiz flow block until a form closes, so tests that open one first start a WinForms timer
 * whose tick records state and closes the form, which lets the blocking call return. Parallel runs
 * are disabled because the tests share Application.OpenForms and the static Main.k.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvaLin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches all nested controls, and Single throws unless exactly one control has the name.
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void StartOpensMainWindow()
    {
        Form opened = null;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            timer.Stop();
            opened = Application.OpenForms.OfType<Main>().Single();
            opened.Close();
        };
        timer.Start();
        // The entry point runs the message loop until the timer closes the main window, so opened
        // is set by the time the call returns.
        typeof(Main).Assembly.EntryPoint.Invoke(null, null);
        Assert.Equal("Составление разветвляющихся алгоритмов", opened.Text);
    }

    [Fact]
    public void ExitAsksBeforeClosing()
    {
        var main = new Main();
        main.Show();
        Find<Button>(main, "Exit").PerformClick();
        var panel = Find<Panel>(main, "exitPanel");
        Assert.True(panel.Visible);
        Assert.Equal(new Point(220, 220), panel.Location);
        Find<Button>(main, "exitFalse").PerformClick();
        Assert.False(panel.Visible);
        Assert.False(main.IsDisposed);
        Find<Button>(main, "Exit").PerformClick();
        Find<Button>(main, "exitTrue").PerformClick();
        Assert.True(main.IsDisposed);
    }

    [Fact]
    public void StartRunsTheQuizThenClosesAndResetsScore()
    {
        var main = new Main();
        main.Show();
        Main.k = 3;
        bool? mainVisibleDuringQuiz = null;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            timer.Stop();
            mainVisibleDuringQuiz = main.Visible;
            Application.OpenForms.OfType<Task1>().Single().Close();
        };
        timer.Start();
        // The click returns only after the timer closes the quiz, so the assertions below see the
        // state after the whole flow.
        Find<Button>(main, "TestStart").PerformClick();
        Assert.False(mainVisibleDuringQuiz);
        Assert.True(main.IsDisposed);
        Assert.Equal(0, Main.k);
    }

    [Fact]
    public void QuizCountsOnlyRightAnswers()
    {
        Main.k = 0;
        var task = new Task1();
        task.Show();
        var question = Find<Label>(task, "Question");
        var answers = new[] { "Answer1", "Answer2", "Answer3" }.Select(name => Find<RadioButton>(task, name)).ToArray();
        var next = Find<Button>(task, "Next");
        string first = question.Text;
        Assert.DoesNotContain(answers, answer => answer.Checked);
        // Nothing is checked yet, so this click must keep the first question and leave Main.k at
        // 0.
        next.PerformClick();
        Assert.Equal(first, question.Text);
        Assert.Equal(0, Main.k);
        answers[1].Checked = true;
        next.PerformClick();
        Assert.NotEqual(first, question.Text);
        Assert.DoesNotContain(answers, answer => answer.Checked);
        // Right already, then wrong, right, right, wrong.
        foreach (int choice in new[] { 0, 2, 0, 2 })
        {
            answers[choice].Checked = true;
            next.PerformClick();
        }
        // Question one took index 1, which is right; choices 0, 2, 0, 2 against right values 1, 2,
        // 0, 1 match twice, giving 3 of 5.
        Assert.Equal("Правильных ответов: 3 из 5", question.Text);
        Assert.DoesNotContain(answers, answer => answer.Visible);
        Assert.Equal("Завершить", next.Text);
        next.PerformClick();
        Assert.True(task.IsDisposed);
    }
}
