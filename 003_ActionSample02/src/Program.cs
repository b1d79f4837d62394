/*
 * Prints four names, then builds six Robot objects and prints a greeting for each; both steps hand
 * a lambda to List<T>.ForEach, which calls it once per element in list order.
 */
using System;
using System.Collections.Generic;

namespace ActionSample02
{
    class Program
    {

       
            static Action<string> action1;
            static Action<Robot> action;
            static void Main(string[] args)
            {
            List<string> names = new List<string> { "Elimelech", "Zrubavel", "Havakuk", "Yerachmiel" };
            names.ForEach(str => Console.WriteLine(str));
            List<Robot> robots = new List<Robot> 
            { 
                new Robot() {Name= "Wall-E", Id= "DZX17767"},                 
                new Robot() {Name= "Rodriguez", Id= "WRT12"},                 
                new Robot() {Name= "HAL 9000", Id= "DHG167"},                
                new Robot() {Name="ASIMO", Id="TT76"},                
                new Robot() {Name="Rosie ", Id="HJTP95455"},
                new Robot() {Name=" Optimus Prime ", Id="EKL3"}
            };
            // robot.Name fills the {0} placeholder untrimmed, so padded names like " Optimus Prime
            // " print with their spaces.
            robots.ForEach(robot => Console.WriteLine("My name is {0}", robot.Name));
            
        }
    }
}
