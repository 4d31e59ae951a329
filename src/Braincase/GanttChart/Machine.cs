/*
 * Plain data holder pairing a machine id with a name, with no validation or behavior.
 */
namespace Braincase.GanttChart
{
    public class Machine
    {
        int id_machine;
        string name;

        public int idMachine { get => id_machine; set => id_machine = value; }
        public string Name { get => name; set => name = value; }
    }


}
