using System;

namespace VariablesAndScope
{
    /// <summary>
    /// Main is inside ScopeSample, so it can call the private constructor and private ClassMethod;
    /// moving Main to another class would break both calls.
    /// </summary>
    class ScopeSample
    {
        /* class scope - means that any method in this class can access this member variable */
        private int classmember_X = 111;
        /// <summary>
        /// 000 is just the integer zero, so the constructor prints 0 for this field.
        /// </summary>
        private int classmember_Y = 000;

        /* our class constructor */
        private ScopeSample()
        {
            Console.WriteLine("ScopeSample Constructor");
            Console.WriteLine("classmember_X = {0:g}", classmember_X);
            Console.WriteLine("classmember_Y = {0:g}", classmember_Y);
        }

        /* our class method */
        private void ClassMethod()
        {
            int local_A = 44; //local_A is visible only to this method, once the method is done executing, this variable is removed from memory
            // local_B gets a copy of the int value 44, so changing one later would not change the
            // other.
            int local_B = local_A;
            Console.WriteLine("ClassMethod");
            Console.WriteLine("local_A = {0:g}", local_A);
            Console.WriteLine("local_B = {0:g}", local_B);
        }

        /* program entry point */
        static void Main(string[] args)
        {
            int local_A = 0; //Local level variable this too removed from memory when Main function goes out of scope
            int local_B = 11; 

            Console.WriteLine("Start Of Main");

            /* New class instance,
            * once the object hits life is executed, the ScopeSample classes constructor is automatically called */
            ScopeSample SampleObj = new ScopeSample();
            
            /* run our class method */
            SampleObj.ClassMethod();

            // ClassMethod has its own local_A and local_B, so its values 44 and 44 never touch
            // these, which still print 0 and 11.
            Console.WriteLine("local_A = {0:g}", local_A);  //This should write 0
            Console.WriteLine("local_B = {0:g}", local_B);  //This should write 11

            /* another instance that is not kept, its constructor still runs */
            new ScopeSample();

            /* learn how to use braces to group items in order to create a variable group scope */
            {
                //local instance variable
                int groupingscopelocal_F = 22; 
                Console.WriteLine("groupingscopelocal_F = {0:g}", groupingscopelocal_F); //Output the instance variable value
                
                groupingscopelocal_F = 33; //Give the instance variable the value 33
                Console.WriteLine("groupingscopelocal_F = {0:g}", groupingscopelocal_F);  // Print out the contents of the local variable and value
                
                // local_B was declared outside the braces, so it stays visible here and keeps 33
                // after the block ends, while groupingscopelocal_F cannot be used past the closing
                // brace.
                local_B = groupingscopelocal_F;//change the local_B variable to the value 33
                Console.WriteLine("local_B = {0:g}", local_B);  //Output the contents of local_b this should be 33
            }

            Console.WriteLine("End Of Main");
        }   
    }
}
