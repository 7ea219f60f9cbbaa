using System;

namespace MrMix
{

    public class secondtimer
    {
        public int timeOut;
        /// <summary>
        /// When true, the next start() call sets a new target second; set by initialize() and after
        /// each decrement.
        /// </summary>
        private bool newtimeOut;
        public int dyntimer = 60;

        public void secontimer()
        {

        }

        public void initialize()
        {
            newtimeOut = true;

        }

        /// <summary>
        /// Meant to be polled; each call decrements dyntimer at most once, about once per
        /// wall-clock second, stopping at zero.
        /// </summary>
        public void start()
        {
           
                if(newtimeOut)
                {
                    // Example: polled at second 42, the target is 43; at second 59, the target
                    // becomes 60.
                    timeOut = DateTime.Now.Second + 1;
                    newtimeOut = false;
                }

                // DateTime.Now.Second runs 0 to 59, so a target of 60 is never reached; this
                // branch waits for the turn of the minute.
                if (timeOut != 60)
                {
                    if (DateTime.Now.Second >= timeOut && dyntimer != 0)
                    {
                        dyntimer -= 1;
                        newtimeOut = true;

                    }
                }
                else if (DateTime.Now.Second != 59 && dyntimer != 0)
                {
                    dyntimer -= 1;
                    newtimeOut = true;
                }
           




        }




    }
}
