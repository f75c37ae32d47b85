/*
 * Writes the given Id and message to the console as one line.
 */
using System;

namespace ObserverPatternDemo.Service
{
    public class LogService
    {
        public static void Add(int id, string message)
        {
            Console.WriteLine($"ui :{id} - {message}");
        }
    }
}
