/*
 * Checks that paying an order writes the expected notification lines to the console, by recording
 * Console.Out while the code runs. One test builds an OrderService directly, adds an SMS observer
 * and a log observer, removes the SMS observer, pays, and checks that only the log line shows up.
 * The theory calls /api/Demo/Exec and /api/Demo/ExecObserver on an in-memory test server. It
 * checks the response body and that the title, SMS, log and stock lines appear in that order. Both
 * tests go through Capture, which swaps the process-wide console writer.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using ObserverPatternDemo.Model;
using ObserverPatternDemo.Observer;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ObserverPatternDemo.Tests
{
    /// <summary>
    /// 所有捕获控制台输出的测试都放在这一个类中，避免并行运行时互相干扰
    /// </summary>
    public class DemoTests
    {
        /// <summary>
        /// Exact console lines the assertions search for; each holds the order number
        /// "202106091100".
        /// </summary>
        private const string SmsLine = "pay and send message 13000000000 : 202106091100";
        private const string LogLine = "ui :1 - 202106091100";
        private const string StockLine = "202106091100";

        [Fact]
        public async Task RemovedObserverHearsNothingMore()
        {
            var orderService = new Observer.OrderService();
            var smsObserver = new SmsObserver();
            orderService.AddObserver(smsObserver);
            orderService.AddObserver(new LogObserver());
            // The SMS observer is removed after it was added, so Pay should reach only the log
            // observer.
            orderService.RemoveObserver(smsObserver);
            var order = new Order
            {
                Number = "202106091100",
                Buyer = new Member { Id = 1, PhoneNumber = "13000000000" }
            };

            var lines = await Capture(() =>
            {
                orderService.Pay(order);
                return Task.CompletedTask;
            });

            Assert.Contains(LogLine, lines);
            Assert.DoesNotContain(SmsLine, lines);
        }

        [Theory]
        [InlineData("Exec", "没有使用观察者模式")]
        [InlineData("ExecObserver", "使用观察者模式")]
        public async Task DemoPaysOrderAndNotifiesEachInOrder(string action, string title)
        {
            using var factory = new WebApplicationFactory<Startup>();
            var client = factory.CreateClient();
            string body = null;

            // The request runs inside Capture, so the console lines the server writes while
            // handling it are recorded too.
            var lines = await Capture(async () => body = await client.GetStringAsync("/api/Demo/" + action));

            Assert.Equal("[\"value1\",\"value2\"]", body);
            var expected = new[] { title, SmsLine, LogLine, StockLine };
            // The filter keeps only the expected lines, in output order. Equality then requires
            // each one exactly once and in this sequence, so a repeated SMS line or a log line
            // before the SMS line fails.
            Assert.Equal(expected, lines.Where(expected.Contains));
        }

        /// <summary>
        /// 执行并返回期间控制台输出的各行
        /// </summary>
        private static async Task<string[]> Capture(Func<Task> action)
        {
            var original = Console.Out;
            var output = new StringWriter();
            // Console.Out is shared by the whole process, so two captures running at once would
            // mix their output.
            Console.SetOut(output);
            try
            {
                await action();
            }
            finally
            {
                // Restoring in finally puts the real writer back even when the action throws.
                Console.SetOut(original);
            }
            // The output ends with a newline, so the last element is an empty string; the Contains
            // checks ignore it.
            return output.ToString().Split(Environment.NewLine);
        }
    }
}
