/*
 * Runs a five-question multiple-choice quiz in one window, using parallel arrays that hold each
 * question's text, its three choices and the index of its right choice. The constructor builds the
 * controls and shows the first question. Each click of Next compares the checked radio button with
 * right, increments the static Main.k on a match and advances current. After the last question the
 * choices are hidden and a summary showing Main.k replaces the question, and the next click closes
 * the form. Main.k is never reset here, so the count adds to whatever value it held when the quiz
 * opened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelvaLin
{
    public class Task1 : Form
    {
        private static readonly string[] questions =
        {
            "Какой алгоритм называется разветвляющимся?",
            "Какой фигурой на блок-схеме обозначают проверку условия?",
            "Чему будет равно y после выполнения: x := 5; if x > 3 then y := x * 2 else y := 0?",
            "Какое служебное слово в Паскале начинает ветвление?",
            "Как называется ветвление без ветви else?"
        };
        private static readonly string[,] answers =
        {
            { "Действия выполняются одно за другим по порядку", "Выполняемые действия зависят от истинности условия", "Одни и те же действия повторяются несколько раз" },
            { "Прямоугольником", "Ромбом", "Овалом" },
            { "0", "5", "10" },
            { "if", "for", "while" },
            { "Полное", "Неполное", "Циклическое" }
        };
        /// <summary>
        /// Zero-based index of the right choice for each question; for example, 2 for the third
        /// question means Answer3.
        /// </summary>
        private static readonly int[] right = { 1, 1, 2, 0, 1 };
        private int current = 0;

        private IContainer components = null;
        private Label Question;
        private RadioButton Answer1;
        private RadioButton Answer2;
        private RadioButton Answer3;
        private Button Next;

        public Task1()
        {
            InitializeComponent();
            ShowQuestion();
        }

        private void ShowQuestion()
        {
            Question.Text = questions[current];
            Answer1.Text = answers[current, 0];
            Answer2.Text = answers[current, 1];
            Answer3.Text = answers[current, 2];
            Answer1.Checked = Answer2.Checked = Answer3.Checked = false;
        }

        private void Next_Click(object sender, EventArgs e)
        {
            // current reaches questions.Length only after the summary is shown, so this click
            // closes the form.
            if (current == questions.Length)
            {
                Close();
                return;
            }
            int chosen = Array.FindIndex(new[] { Answer1, Answer2, Answer3 }, answer => answer.Checked);
            // With no choice checked, the click neither scores nor advances, and the same question
            // stays on screen.
            if (chosen < 0)
            {
                return;
            }
            if (chosen == right[current])
            {
                Main.k++;
            }
            current++;
            if (current < questions.Length)
            {
                ShowQuestion();
                return;
            }
            Answer1.Visible = Answer2.Visible = Answer3.Visible = false;
            Question.Text = "Правильных ответов: " + Main.k + " из " + questions.Length;
            Next.Text = "Завершить";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Question = new Label();
            this.Answer1 = new RadioButton();
            this.Answer2 = new RadioButton();
            this.Answer3 = new RadioButton();
            this.Next = new Button();
            this.SuspendLayout();
            // 
            // Question
            // 
            this.Question.Font = new Font("Cambria", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Question.Location = new Point(53, 46);
            this.Question.Name = "Question";
            this.Question.Size = new Size(1080, 150);
            this.Question.TabIndex = 1;
            // 
            // Answer1
            // 
            this.Answer1.Font = new Font("Cambria", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Answer1.Location = new Point(80, 220);
            this.Answer1.Name = "Answer1";
            this.Answer1.Size = new Size(1000, 50);
            this.Answer1.TabIndex = 2;
            // 
            // Answer2
            // 
            this.Answer2.Font = new Font("Cambria", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Answer2.Location = new Point(80, 300);
            this.Answer2.Name = "Answer2";
            this.Answer2.Size = new Size(1000, 50);
            this.Answer2.TabIndex = 3;
            // 
            // Answer3
            // 
            this.Answer3.Font = new Font("Cambria", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Answer3.Location = new Point(80, 380);
            this.Answer3.Name = "Answer3";
            this.Answer3.Size = new Size(1000, 50);
            this.Answer3.TabIndex = 4;
            // 
            // Next
            // 
            this.Next.BackColor = Color.Gainsboro;
            this.Next.Cursor = Cursors.Hand;
            this.Next.Font = new Font("Cambria", 22.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Next.Location = new Point(373, 520);
            this.Next.Name = "Next";
            this.Next.Size = new Size(413, 84);
            // First in tab order, so the first choice is not checked by getting the focus on open.
            this.Next.TabIndex = 0;
            this.Next.Text = "Далее";
            this.Next.UseVisualStyleBackColor = false;
            this.Next.Click += new EventHandler(this.Next_Click);
            // 
            // Task1
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.ClientSize = new Size(1182, 703);
            this.Controls.Add(this.Question);
            this.Controls.Add(this.Answer1);
            this.Controls.Add(this.Answer2);
            this.Controls.Add(this.Answer3);
            this.Controls.Add(this.Next);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "Task1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Составление разветвляющихся алгоритмов";
            this.ResumeLayout(false);
        }
    }
}
