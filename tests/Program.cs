/*
 * Runs every test in this assembly through xunit's AssemblyRunner on this STA thread, one at a
 * time. It prints each result and returns 0 only when nothing failed and at least one test passed.
 */
using System;
using System.Reflection;
using System.Threading;
using Xunit.Runners;

namespace さめがめの解答.Tests
{
    // テストを実行ファイルと同じフォルダ(option.xmlがある)から動かす
    static class Program
    {
        [STAThread]
        static int Main()
        {
            int passed = 0, failed = 0;
            using (ManualResetEvent finished = new ManualResetEvent(false))
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(Assembly.GetExecutingAssembly().Location))
            {
                // The callbacks only count and print; OnExecutionComplete releases the wait below.
                runner.OnTestPassed = info => { passed++; Console.WriteLine("passed " + info.TestDisplayName); };
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("FAILED " + info.TestDisplayName + "\n" + info.ExceptionMessage + "\n" + info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => finished.Set();
                // parallel: false runs the tests one after another.
                runner.Start(parallel: false);
                finished.WaitOne();
                // 実行中のままDisposeすると例外になるので止まるまで待つ
                while (runner.Status != AssemblyRunnerStatus.Idle) Thread.Sleep(100);
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            // An empty run returns 1, as does any failure.
            return failed == 0 && passed > 0 ? 0 : 1;
        }
    }
}
