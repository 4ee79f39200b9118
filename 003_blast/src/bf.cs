/*
 * Runs a simulated furnace for a fixed number of steps, printing each one while using up a lamp
 * whose remaining uses are counted down. When the lamp is spent, it is replaced by a new one with
 * the same lifespan. The temperature drops by one each step and is raised above its starting value
 * once it falls below a band. Main builds one furnace with fixed values and runs it once.
 */
using System;

namespace blast
{
    class IlluminationDevice
    {
        /// <summary>
        /// Remaining uses; each successful Illuminate call takes one.
        /// </summary>
        private int lifespan;   //value indicating the lifespan
        private bool deviceStatus;  //false indicates that the device is off, otherwise it's on. 

        public IlluminationDevice(int lifespan) { this.lifespan = lifespan; }
        public bool Illuminate()
        {
            // Once the count reaches zero, every later call fails without changing it.
            if (lifespan <= 0)
            {
                Console.WriteLine("Illumination Device dead");
                return false;
            }

            else
            {
                Console.WriteLine("Device is Illuminated");
                lifespan--;
                return true;
            }
        }

        public Boolean isOn()
        {
            return deviceStatus;
        }

        public void changeState()
        {
            deviceStatus = !deviceStatus;
        }

    }


    class BlastFurnace
    {
        private int blastTime;
        private int temperature;
        private int currentTemperature;
        private int illum_life;
        private Boolean furnaceState;
        private IlluminationDevice IllumDeviceObject;

        /// <summary>
        /// Private, so only Main can create a furnace; illum_life is kept so that replacement lamps
        /// get the same lifespan.
        /// </summary>
        private BlastFurnace(int temp, int btime, int illum_life)
        {
            temperature = temp;
            blastTime = btime;
            currentTemperature = temp;
            this.illum_life = illum_life;
            IllumDeviceObject = new IlluminationDevice(illum_life);
        }

        public void turnOn()
        {
            furnaceState = true;
            
            if (!IllumDeviceObject.isOn())
            {
                IllumDeviceObject.changeState();
                Console.WriteLine("Illum Device On");
            }

            for (int i = 0; i < blastTime; i++)
            {
                // With lifespan 5, steps 1 to 5 succeed and step 6 fails and swaps the lamp. That
                // step is not retried, so the new lamp first lights on step 7.
                if (!IllumDeviceObject.Illuminate()) {
                    Console.WriteLine("Getting New Illum Device");
                    IllumDeviceObject = new IlluminationDevice(illum_life);
                }

                Console.WriteLine("Blasting");

                //decrease temperature by one, reset it when it drops too low
                if ((currentTemperature -= 1) < (temperature - 10))
                    SetTemperature();

                // With a base of 300, step 11 brings the temperature to 289, which is below 290,
                // so it resets to 310; after 20 steps it ends at 301.
                Console.WriteLine("Temperature: {0:g}", currentTemperature);
            }
        }

        public void SetTemperature()
        {
            // This is 20 above the reset threshold, so about 21 steps pass before the next reset.
            currentTemperature = temperature + 10;
            Console.WriteLine("Temperature set");
        }

        [STAThread]
        static void Main(string[] args)
        {
            //temp 300, 20 blast time, 5 lifespan for the illumination Device
            BlastFurnace blastFurnace = new BlastFurnace(300, 20, 5);
            blastFurnace.turnOn();
            Console.WriteLine("Done");
        }
    }
}
