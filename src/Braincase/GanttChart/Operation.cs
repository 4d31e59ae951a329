/*
 * Describes one scheduled operation: the machine that runs it, when it starts and how long it
 * takes, all as integers set by the constructor.
 */
namespace Braincase.GanttChart
{
    public class Operation
    {
        int id_machine;
        int start_time;
        int processing_time;

        public int idMachine { get => id_machine; set => id_machine = value; }
        public int StartTime { get => start_time; set => start_time = value; }
        public int ProcessingTime { get => processing_time; set => processing_time = value; }

        // Constructor
        public Operation(int _idMachine, int _StartTime, int _ProcessingTime){
            // Values are stored as given, so negative or zero times pass through unchecked.
            idMachine=_idMachine;
            StartTime=_StartTime;
            ProcessingTime=_ProcessingTime;
        }

    }
}
