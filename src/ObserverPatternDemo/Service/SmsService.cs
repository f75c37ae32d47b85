/*
 * Simulates sending a message by printing the recipient and text to the console.
 */
using System;

namespace ObserverPatternDemo.Service
{
    public class SmsService
    {
        public static void Send(string to, string message)
        {
            Console.WriteLine($"pay and send message {to} : {message}");
        }
    }
}
