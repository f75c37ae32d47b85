/*
 * Prints the given message to the console unchanged.
 */
using System;

namespace ObserverPatternDemo.StockSystemApi
{
    public class MessageService
    {
        public static void Add(string message)
        {
            Console.WriteLine(message);
        }
    }
}
