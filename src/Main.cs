/*
 * Start screen for a test: it shows a title and topic, opens the Task1 form as a modal dialog, and
 * offers an exit panel that asks for confirmation before closing. The panel stays hidden until
 * Exit is clicked; its two buttons either hide it again or close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelvaLin
{
    public class Main : Form
    {
        /// <summary>
        /// Public static value that other code can reach; it is set back to 0 after the Task1
        /// dialog returns.
        /// </summary>
        public static int k = 0;

        private IContainer components = null;
        private Label Title;
        private Label Topic;
        private Button TestStart;
        private Button Exit;
        private Panel exitPanel;
        private Button exitFalse;
        private Button exitTrue;
        private Label exitLabel;

        public Main()
        {
            InitializeComponent();
        }

        private void TestStart_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until Task1 closes, so this form stays hidden during the test and
            // closes afterwards.
            Hide();
            Task1 task1 = new Task1();
            task1.ShowDialog();
            Close();
            k = 0;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            // Moves the panel from its designer location (297, 253) to (220, 220) before showing
            // it.
            exitPanel.Left = 220;
            exitPanel.Top = 220;
            exitPanel.Visible = true;
        }

        private void exitFalse_Click(object sender, EventArgs e)
        {
            exitPanel.Visible = false;
        }

        private void exitTrue_Click(object sender, EventArgs e)
        {
            Close();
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
            this.Title = new Label();
            this.Topic = new Label();
            this.TestStart = new Button();
            this.Exit = new Button();
            this.exitPanel = new Panel();
            this.exitFalse = new Button();
            this.exitTrue = new Button();
            this.exitLabel = new Label();
            this.exitPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.Title.AutoSize = true;
            this.Title.Font = new Font("Cambria", 54F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Title.Location = new Point(475, 46);
            this.Title.Name = "Title";
            this.Title.Size = new Size(221, 106);
            this.Title.TabIndex = 0;
            this.Title.Text = "Тест";
            // 
            // Topic
            // 
            this.Topic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.Topic.AutoSize = true;
            this.Topic.Font = new Font("Cambria", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Topic.Location = new Point(53, 171);
            this.Topic.Name = "Topic";
            this.Topic.Size = new Size(1020, 47);
            this.Topic.TabIndex = 1;
            this.Topic.Text = "По теме: «Составление разветвляющихся алгоритмов»";
            // 
            // TestStart
            // 
            this.TestStart.BackColor = Color.Gainsboro;
            this.TestStart.Cursor = Cursors.Hand;
            this.TestStart.Font = new Font("Cambria", 22.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.TestStart.Location = new Point(373, 315);
            this.TestStart.Name = "TestStart";
            this.TestStart.Size = new Size(413, 84);
            this.TestStart.TabIndex = 2;
            this.TestStart.Text = "НАЧАТЬ ТЕСТ";
            this.TestStart.UseVisualStyleBackColor = false;
            this.TestStart.Click += new EventHandler(this.TestStart_Click);
            // 
            // Exit
            // 
            this.Exit.BackColor = Color.Gainsboro;
            this.Exit.Cursor = Cursors.Hand;
            this.Exit.Font = new Font("Cambria", 22.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.Exit.Location = new Point(373, 448);
            this.Exit.Name = "Exit";
            this.Exit.Size = new Size(413, 84);
            this.Exit.TabIndex = 4;
            this.Exit.Text = "Выход";
            this.Exit.UseVisualStyleBackColor = false;
            this.Exit.Click += new EventHandler(this.Exit_Click);
            // 
            // exitPanel
            // 
            this.exitPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.exitPanel.BackColor = SystemColors.Control;
            this.exitPanel.BorderStyle = BorderStyle.FixedSingle;
            this.exitPanel.Controls.Add(this.exitFalse);
            this.exitPanel.Controls.Add(this.exitTrue);
            this.exitPanel.Controls.Add(this.exitLabel);
            this.exitPanel.Location = new Point(297, 253);
            this.exitPanel.Name = "exitPanel";
            this.exitPanel.Size = new Size(581, 246);
            this.exitPanel.TabIndex = 5;
            this.exitPanel.Visible = false;
            // 
            // exitFalse
            // 
            this.exitFalse.Font = new Font("Cambria", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.exitFalse.Location = new Point(343, 152);
            this.exitFalse.Name = "exitFalse";
            this.exitFalse.Size = new Size(143, 53);
            this.exitFalse.TabIndex = 8;
            this.exitFalse.Text = "Нет";
            this.exitFalse.UseVisualStyleBackColor = true;
            this.exitFalse.Click += new EventHandler(this.exitFalse_Click);
            // 
            // exitTrue
            // 
            this.exitTrue.Font = new Font("Cambria", 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.exitTrue.Location = new Point(83, 152);
            this.exitTrue.Name = "exitTrue";
            this.exitTrue.Size = new Size(143, 53);
            this.exitTrue.TabIndex = 7;
            this.exitTrue.Text = "Да";
            this.exitTrue.UseVisualStyleBackColor = true;
            this.exitTrue.Click += new EventHandler(this.exitTrue_Click);
            // 
            // exitLabel
            // 
            this.exitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.exitLabel.Font = new Font("Cambria", 22.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.exitLabel.Location = new Point(49, 28);
            this.exitLabel.Name = "exitLabel";
            this.exitLabel.Size = new Size(527, 106);
            this.exitLabel.TabIndex = 6;
            this.exitLabel.Text = "Вы уверены, что хотите закрыть программу?";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Linen;
            this.ClientSize = new Size(1182, 703);
            this.Controls.Add(this.exitPanel);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.TestStart);
            this.Controls.Add(this.Topic);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Составление разветвляющихся алгоритмов";
            this.exitPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
