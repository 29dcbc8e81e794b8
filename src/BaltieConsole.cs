/*
 * Runs a console number-guessing game: Main builds a BaltieConsole, whose constructor runs
 * MainThread, which compares each guess with a random number until one matches. Outside a
 * debugger, exceptions other than thread aborts are printed, followed by a key wait.
 */
using System;
using SGP.XUtility;
using System.Windows.Forms;
using System.Media;
using SGP.XUtility.XMath;
using System.Threading;
using SGP.XUtility.Stack;

namespace BaltieProject
{
    public class BaltieConsole
    {
        #region Instance Initialization
        [System.Diagnostics.DebuggerHidden]
        public BaltieConsole()
        {
            InitializeInstance();
            MainThread();
        }

        [System.Diagnostics.DebuggerHidden]
        private void InitializeInstance()
        {
        }
        #endregion
        #region Debug Handling
        [System.Diagnostics.DebuggerHidden]
        public static void Main() { if (System.Diagnostics.Debugger.IsAttached) new BaltieConsole(); else { try { new BaltieConsole(); } catch (ThreadAbortException) { } catch (XThreadAbortException) { } catch (Exception ex) { Console.WriteLine(ex.ToString()); XConsoleUtility.WaitForKey(); } } }
        #endregion

        public void MainThread()
        {
            XConsoleUtility.Write("Hádej číslo (1-100):  ");
            // Non-numeric input throws a FormatException, and the end of input an
            // ArgumentNullException; either ends the game through Main's handler.
            int tip = int.Parse(Console.ReadLine());

            int pokusy = 1;
            // The number is drawn only after the first guess has been read, and the loop checks
            // that guess first.
            int cislo = XMath.RandomGenerator.Random(1, 100);
            int chyby = 0;
            while (true)
            {
                // The hint describes the secret number relative to the guess, so guessing 30
                // against 42 says the number is larger.
                if (cislo > tip)
                {
                    Console.WriteLine("Číslo je větší.");
                }
                else if (cislo < tip)
                {
                    Console.WriteLine("Číslo je menší.");
                }
                else
                {
                    Console.WriteLine("Uhodl jsi číslo. :) Zabralo ti to " + pokusy + " pokusů.");
                    XConsoleUtility.WaitForKey(5);
                    // Exiting the process is the loop's only normal way out.
                    Environment.Exit(0);
                }
                // Counting starts at 1 for the first guess, so a match on the third guess reports
                // 3.
                pokusy++;
                XConsoleUtility.Write("Hádej číslo:");
                tip = int.Parse(Console.ReadLine());
                chyby++;
            }
        }
    }
}
