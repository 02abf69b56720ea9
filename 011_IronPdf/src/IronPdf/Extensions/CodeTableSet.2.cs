/*
 * Holds five CodeTable references that Initialize fills in. Initialize always creates First, then
 * runs a loop in which a step number picks the next block. Each block works on a, b and c using
 * values returned by vswnjt.erbdvs, vswqqf.ymnhmm and vswnqy.ldxurm. Which of Second to Fifth get
 * created depends on those values. The loop exits only when a reaches -198 inside the b == -202
 * branch.
 */
namespace IronPdf.Extensions {
    using IO=System.IO;

    /// <summary>
    /// Because this is a struct, assigning it copies the references, so calling Initialize on a
    /// copy leaves the original's fields unchanged.
    /// </summary>
    internal struct CodeTableSet
    {
        public CodeTable First;
        public CodeTable Second;
        public CodeTable Third;
        public CodeTable Fourth;
        public CodeTable Fifth;
        public void Initialize ()     {
            First = new CodeTable ();
            // The variable a picks which table to create, b picks the branch in step 4, and c is
            // the value dispatched in step 2. After a step runs, continue restarts the loop at the
            // new step.
            int a = 0, b = 0, c = 0, step = 0;
            while (true) {
                switch (step) {
                case 0:
                    a = vswnjt.erbdvs (75);
                    b = - 15;
                    step = 1;
                    continue;
                case 1:
                    // Every pass through step 1 moves on to step 5, which reseeds c.
                    b ^= vswqqf.ymnhmm (434);
                    step = 5;
                    continue;
                case 2:
                    // After the XOR, c - 201 selects the next step: 0 goes to 3, 1 resets c to 6
                    // and repeats step 2, 2 goes to 4, 3 goes to 1, and anything else goes to 5.
                    c ^= vswqqf.ymnhmm (337);
                    switch (c - 201) {
                    case 0:
                        step = 3;
                        break;
                    case 1:
                        c = 6;
                        step = 2;
                        break;
                    case 2:
                        step = 4;
                        break;
                    case 3:
                        step = 1;
                        break;
                    default:
                        step = 5;
                        break;
                    }
                    continue;
                case 3:
                    b = vswnqy.ldxurm (84);
                    // Clearing c makes the next XOR in step 2 start from zero.
                    c = 0;
                    step = 2;
                    continue;
                case 4:
                    // Only b == -202 reaches the table-creating switch on a; every other value
                    // routes back through steps 0, 1, 2 or 6.
                    switch (b) {
                    default:
                        c = vswqqf.ymnhmm (29);
                        step = 2;
                        continue;
                    case - 203:
                        step = 0;
                        continue;
                    case - 202:
                        // A matched case creates at most one table, replaces a, and goes to step
                        // 6. Step 6 XORs a before the next round. The -201 case changes a without
                        // creating a table.
                        switch (a) {
                        case - 203:
                            Third = new CodeTable ();
                            a = - 20;
                            step = 6;
                            continue;
                        case - 202:
                            Second = new CodeTable ();
                            a = vswnqy.ldxurm (88);
                            step = 6;
                            continue;
                        case - 201:
                            a = - 30;
                            step = 6;
                            continue;
                        case - 200:
                            Fifth = new CodeTable ();
                            a = - 17;
                            step = 6;
                            continue;
                        case - 199:
                            Fourth = new CodeTable ();
                            a = - 19;
                            step = 6;
                            continue;
                        case - 198:
                            // Any table not assigned during this call keeps its earlier value,
                            // which is null for a fresh struct.
                            return;
                        }
                        // An unmatched a does not stop the loop; b is reset and recomputed through
                        // step 1.
                        b = - 4;
                        step = 1;
                        continue;
                    case - 201:
                        b = vswnjt.erbdvs (68);
                        step = 1;
                        continue;
                    case - 200:
                        step = 6;
                        continue;
                    }
                case 5:
                    c = vswqqf.ymnhmm (35);
                    step = 2;
                    continue;
                case 6:
                    a ^= vswqqf.ymnhmm (346);
                    step = 3;
                    continue;
                }
            }
        }
    }
}
