using System;
using System.Windows;
using System.Windows.Controls;

namespace ButtonContentTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// content for text to put in button as X or O
        /// </summary>
        private string content;
        /// <summary>
        /// turn is 1 when X moves next and 2 when O moves next; every cleared board sets it back to
        /// 1.
        /// </summary>
        private int turn = 1;

        /// <summary>
        /// this will keep track of the player's wins
        /// xwin counts player 1 wins
        /// owin counts player 2 wins
        /// count counts the checks without a winner; 9 moves of 8 checks each is a draw
        /// </summary>
        private int xwin = 0;
        private int owin = 0;
        private int count = 0;

        /// <summary>
        /// a) this function will check the winner
        /// b) in each function in below function, will supply button parameter
        ///    in the order from left to right, top to bottom.
        /// c) function checker will check win from horizontal, vertical, or daigonal
        /// 
        /// @param1 - button param Xpos_left
        /// @param2 - button param Xpos_mid
        /// @param3 - button param Xpos_right
        /// </summary>
        private async void winCheck(Button x1, Button x2, Button x3)
        {
            // Only a played cell is disabled. This test stops three empty cells, whose contents
            // all read as empty, from counting as a line. Once x1 is played, equal contents mean
            // all three cells hold the same mark. A result already shown means this move has
            // been scored, so a second line it completes adds no second win.
            if (winner.Visibility != Visibility.Visible && x1.IsEnabled == false && x1.Content.ToString() == x2.Content.ToString() && x1.Content.ToString() == x3.Content.ToString())
            {
                if (x1.Content.ToString() == "X")
                {
                    xwin++;
                    winner.Text = "PLAYER 1 WINS!";
                    winner.Visibility = Visibility.Visible;
                    winner.Foreground = System.Windows.Media.Brushes.Red;
                    xcount.Content = String.Format("X: {0}", xwin);
                    // The pause keeps the result on screen for a second before the board clears;
                    // the scores carry over to the next board.
                    await System.Threading.Tasks.Task.Delay(1000);
                    this.refresh();
                }
                else
                {
                    owin++;
                    winner.Text = "PLAYER 2 WINS!";
                    winner.Visibility = Visibility.Visible;
                    winner.Foreground = System.Windows.Media.Brushes.Green;
                    ocount.Content = String.Format("O: {0}", owin);
                    await System.Threading.Tasks.Task.Delay(1000);
                    this.refresh();
                }
            }         
            else
            {
                count += 1;
                // bt_click makes eight line checks per move, so nine moves without a win give 9 ×
                // 8 = 72 misses. A win on the ninth move leaves count at 71 or less, so it never
                // also reports a draw.
                if (count == 9 * 8)
                {
                    winner.Text = "DRAW!";
                    winner.Visibility = Visibility.Visible;
                    winner.Foreground = System.Windows.Media.Brushes.Yellow;
                    await System.Threading.Tasks.Task.Delay(1000);
                    this.refresh();
                }
            }
        }
        /// <summary>
        /// this main window constructure is called upon when object created
        /// along with InitializeComponent() for main window UI
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// function for switching between player X to player 2 O
        /// </summary>
        private void playerTurnChecker()
        {
            // The mark is chosen and turn flipped before the cell is filled, so the first click of
            // a board always places X.
            if (turn == 1)
            {
                content = "X";
                turn = 2;
            }
            else
            {
                content = "O";
                turn = 1;
            }
        }

        /// <summary>
        /// a) this is function for when button is clicked
        /// b) It will call one function at a time to check for winner
        /// c) player turn will trigger X or O being placed in the board
        /// d) after content is pushed into the button, the button is
        ///     disabled to prevent content being overwritten and player
        ///     exploiting the game.
        /// </summary>
        private void bt_click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;

            // While a result shows, the board waits for its refresh and takes no moves.
            if (winner.Visibility == Visibility.Visible)
                return;

            //this will keep player turn track
            playerTurnChecker();

            // this is to determine which turn and switch between X and O
            button.Content = content;
            // winCheck treats only disabled cells as filled, so the mark and the disabled state
            // must always be set together.
            button.IsEnabled = false;

            if (content == "X")
                button.Foreground = System.Windows.Media.Brushes.Red;
            else
                button.Foreground = System.Windows.Media.Brushes.Green;

            //horizontal winning cases
            this.winCheck(a1, a2, a3);
            this.winCheck(b1, b2, b3);
            this.winCheck(c1, c2, c3);

            //vertical winning case
            this.winCheck(a1, b1, c1);
            this.winCheck(a2, b2, c2);
            this.winCheck(a3, b3, c3);

            //diagonal winning case
            this.winCheck(a1, b2, c3);
            this.winCheck(a3, b2, c1);
        }

        /// <summary>
        /// exitGame function as the subscription function for
        /// click event for exitGame in the menubar tab "game"
        /// button
        /// </summary>
        private void exitGame(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// newGame function as the subscription function for
        /// click event for newGame in the menubar tab "game"
        /// button
        /// </summary>
        private void newGame(object sender, RoutedEventArgs e)
        {
            Restart();
        }

        /// <summary>
        /// Unlike refresh, this also zeroes both scores before clearing the board.
        /// </summary>
        private void Restart()
        {
            xwin = 0;
            owin = 0;
            xcount.Content = String.Format("X: {0}", xwin);
            ocount.Content = String.Format("O: {0}", owin);
            this.resetAllButtons();
        }

        /// <summary>
        /// refresh function to refresh the board; a New Game during the pause has already
        /// cleared it and hidden the result, so the board it began is kept
        /// </summary>
        private void refresh()
        {
            if (winner.Visibility == Visibility.Visible)
                this.resetAllButtons();
        }

        /// <summary>
        /// resetAllButtons function to reset entire board
        /// </summary>
        private void resetAllButtons()
        {
            // Resetting count here keeps misses from an earlier board from adding towards the 72
            // that means a draw.
            turn = 1;
            count = 0;
            this.winner.Visibility = Visibility.Hidden;
            this.buttonReset(a1);
            this.buttonReset(a2);
            this.buttonReset(a3);
            this.buttonReset(b1);
            this.buttonReset(b2);
            this.buttonReset(b3);
            this.buttonReset(c1);
            this.buttonReset(c2);
            this.buttonReset(c3);
        }

        /// <summary>
        /// buttonReset for clearing and enabling individual button
        /// 
        /// @param 1 - button to reset
        /// </summary>
        private void buttonReset(Button bt)
        {
            // Empty content together with the enabled state is what winCheck reads as an unplayed
            // cell.
            bt.Content = "";
            bt.IsEnabled = true;
        }
    }
}
