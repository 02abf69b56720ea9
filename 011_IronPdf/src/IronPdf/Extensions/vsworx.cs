/*
 * Holds up to four vsworw nodes together with a shared vswosj context, a level and a state value,
 * and writes those nodes to a Stream. The constructors either start empty, copy another vsworw or
 * vswong into the first node, or deep-copy every non-null node of another instance. amherf and
 * amherg derive the third, fourth or second node from the first and switch state to
 * vswqqf.ymnhmm(6). yabpkj and amherj push a new context or level down to every node that exists.
 * The state then decides which nodes yakeie writes and in what order.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class vsworx : vswong, vswopo, vswonr
    {
        /// <summary>
        /// These values match the amheri switch cases: 0 fills secondNode, 1 fills firstNode and 2
        /// fills thirdNode, while fourthNode uses case 4.
        /// </summary>
        private const int SecondSlot = 0;
        private const int FirstSlot = 1;
        private const int ThirdSlot = 2;

        /// <summary>
        /// The shared context.
        /// </summary>
        private vswosj context;
        /// <summary>
        /// The first node.
        /// </summary>
        private vsworw firstNode;
        /// <summary>
        /// The second node.
        /// </summary>
        private vsworw secondNode;
        /// <summary>
        /// The third node.
        /// </summary>
        private vsworw thirdNode;
        /// <summary>
        /// The fourth node.
        /// </summary>
        private vsworw fourthNode;
        /// <summary>
        /// The level passed on to the nodes.
        /// </summary>
        private int level;
        /// <summary>
        /// The current state.
        /// </summary>
        private int state;

        /// <summary>
        /// Initializes a new instance of the <see cref="vsworx"/> class.
        /// </summary>
        public vsworx() : base(new vswood(string.Empty), vswqqf.ymnhmm(0) != 0)
        {
            // Only the state is set here, so context stays null, level stays 0 and every node
            // stays null.
            state = vswqqf.ymnhmm(0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="vsworx"/> class.
        /// </summary>
        /// <param name="ownerContext">The context.</param>
        /// <param name="initialLevel">The level.</param>
        public vsworx(vswosj ownerContext, int initialLevel) : base(new vswood(string.Empty), vswqqf.ymnhmm(0) != 0)
        {
            // State is not assigned, so it keeps the int default of 0 rather than a value from
            // vswqqf, and no nodes exist yet.
            context = ownerContext;
            level = initialLevel;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="vsworx"/> class.
        /// </summary>
        /// <param name="ownerContext">The context.</param>
        /// <param name="source">The instance to copy.</param>
        /// <param name="initialLevel">The level.</param>
        public vsworx(vswosj ownerContext, vsworx source, int initialLevel) : base(new vswood(string.Empty), vswqqf.ymnhmm(0) != 0)
        {
            // The context and level are assigned before the nodes are copied, so each copy is
            // created with this instance's context, not the source's.
            context = ownerContext;
            level = initialLevel;
            // The state is copied as is, so the copy writes the same set of nodes in yakeie as the
            // source.
            state = source.GetState();
            if (source.GetFirstNode() != null)
            {
                firstNode = new vsworw(context, source.GetFirstNode(),
                                                         vswqqf.ymnhmm(1));
            }

            if (source.GetSecondNode() != null)
            {
                secondNode = new
                               vsworw(context, source.GetSecondNode(), vswqqf.ymnhmm(0));
            }

            if (source.GetThirdNode() != null)
            {
                thirdNode = new vsworw(context, source.GetThirdNode(), vswqqf.ymnhmm(6));
            }

            if (source.GetFourthNode() != null)
            {
                fourthNode = new vsworw(context, source.GetFourthNode(),
                                                         vswqqf.ymnhmm(2));
            }

            // Applies the new level to every node that was copied, since the copies are made
            // without a level argument.
            amherj(level);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="vsworx"/> class.
        /// </summary>
        /// <param name="ownerContext">The context.</param>
        /// <param name="node">The node to copy.</param>
        /// <param name="initialLevel">The level.</param>
        public vsworx(vswosj ownerContext, vsworw node, int initialLevel) : base(new vswood(string.Empty), vswqqf.ymnhmm(0) != 0)
        {
            // Level is assigned only after firstNode is built, and the next lines pass it on
            // through dhkqvv because the copy constructor takes no level.
            context = ownerContext;
            firstNode = new vsworw(ownerContext, node, vswqqf.ymnhmm(1));
            state = vswqqf.ymnhmm(1);
            level = initialLevel;
            firstNode.dhkqvv(level);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="vsworx"/> class.
        /// </summary>
        /// <param name="ownerContext">The context.</param>
        /// <param name="element">The element.</param>
        /// <param name="initialLevel">The level.</param>
        public vsworx(vswosj ownerContext, vswong element, int initialLevel) : base(new vswood(string.Empty), vswqqf.ymnhmm(0) != 0)
        {
            context = ownerContext;
            // This overload passes initialLevel into the node constructor and also calls dhkqvv
            // with it below.
            firstNode = new vsworw(ownerContext, element, initialLevel, vswqqf.ymnhmm(1));
            level = initialLevel;
            state = vswqqf.ymnhmm(1);
            firstNode.dhkqvv(level);
        }

        /// <summary>
        /// Gets the first node.
        /// </summary>
        /// <returns></returns>
        protected vsworw GetFirstNode()
        {
            return firstNode;
        }

        /// <summary>
        /// Gets the second node.
        /// </summary>
        /// <returns></returns>
        protected vsworw GetSecondNode()
        {
            return secondNode;
        }

        /// <summary>
        /// Gets the third node.
        /// </summary>
        /// <returns></returns>
        protected vsworw GetThirdNode()
        {
            return thirdNode;
        }

        /// <summary>
        /// Gets the fourth node.
        /// </summary>
        /// <returns></returns>
        protected vsworw GetFourthNode()
        {
            return fourthNode;
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <returns></returns>
        protected int GetState()
        {
            return state;
        }

        public bool amherd()
        {
            // With a third node present, the result comes from vswqqf.ymnhmm(1) != 0; otherwise it
            // is true only when a fourth node exists.
            if (thirdNode == null)
            {
                return fourthNode != null;
            }

            return vswqqf.ymnhmm(1) != 0;
        }

        public bool amhere()
        {
            return secondNode != null;
        }

        public void amherf()
        {
            if (state == vswqqf.ymnhmm(1))
            {
                state = vswqqf.ymnhmm(6);
                thirdNode = new vsworw(context, firstNode, vswqqf.ymnhmm(6));
                thirdNode.dhkqvv(level);
                fourthNode = new vsworw(context, firstNode, vswqqf.ymnhmm(2));
                fourthNode.dhkqvv(level);
                firstNode = null;
                return;
            }

            // In any state other than these two, the call changes nothing.
            if (state != vswqqf.ymnhmm(6))
            {
                return;
            }

            // Already in state vswqqf.ymnhmm(6): only a missing third or fourth node is filled
            // from firstNode, and existing ones are kept. firstNode is cleared even when nothing
            // was copied.
            if (thirdNode == null && firstNode != null)
            {
                thirdNode = new vsworw(
                    context, firstNode, vswqqf.ymnhmm(6));
                thirdNode.dhkqvv(level);
            }

            if (fourthNode == null && firstNode != null)
            {
                fourthNode = new
                               vsworw(context, firstNode, vswqqf.ymnhmm(2));
                fourthNode.dhkqvv(level);
            }

            firstNode = null;
        }

        public void amherg()
        {
            // Acts only in state vswqqf.ymnhmm(1). Unlike amherf it keeps firstNode, so after the
            // state switch yakeie writes both secondNode and firstNode.
            if (state == vswqqf.ymnhmm(1))
            {
                secondNode =
                    new vsworw(context, firstNode,
                                            vswqqf.ymnhmm(0));

                state = vswqqf.ymnhmm(6);

                secondNode.dhkqvv(level);
            }
        }

        public void amheri(vswong element,
                                            int slot)
        {
            // The state changes before the slot is checked, so a slot outside 0, 1, 2 and 4
            // switches the state without filling any node.
            state = vswqqf.ymnhmm(6);
            switch (slot)
            {
                case 1:
                {
                    // The node gets the current context and level at construction time, so no
                    // dhkqvv call follows here.
                    firstNode = new vsworw(context, element, level,
                                                             slot);
                    break;
                }

                case 0:
                {
                    secondNode = new vsworw(context, element, level,
                                                             slot);
                    break;
                }

                case 2:
                {
                    thirdNode = new vsworw(context, element, level,
                                                             slot);

                    break;
                }

                case 4:
                {
                    fourthNode = new vsworw(context,
                                                             element, level,
                                                             slot);

                    break;
                }
            }
        }

        public void yabpkh(
            bool value)
        {
        }

        public void yabpki(
            bool value)
        {
        }

        public void yabpkj(vswosj newContext)
        {
            // Every existing node gets the same new context, so later copies made from them and
            // this object's own copies refer to one context.
            context = newContext;
            if (firstNode != null)
            {
                firstNode.yabpkj(context);
            }

            if (secondNode != null)
            {
                secondNode.yabpkj(context);
            }

            if (thirdNode != null)
            {
                thirdNode.yabpkj(context);
            }

            if (fourthNode != null)
            {
                fourthNode.yabpkj(context);
            }
        }

        public void amherj(
            int newLevel)
        {
            // The level is stored first so that nodes created later by amherf, amherg or amheri
            // pick it up. Each existing node is then updated through dhkqvv.
            level = newLevel;
            if (firstNode != null)
            {
                firstNode.dhkqvv(level);
            }

            if (secondNode != null)
            {
                secondNode.dhkqvv(level);
            }

            if (thirdNode != null)
            {
                thirdNode.dhkqvv(level);
            }

            if (fourthNode != null)
            {
                fourthNode.dhkqvv(level);
            }
        }

        public void yakeie(
            Stream output)
        {
            // In state vswqqf.ymnhmm(1) only firstNode is written, without a null check. A state
            // matching neither value writes nothing.
            if (state == vswqqf.ymnhmm(1))
            {
                firstNode.yakeie(output);
            }
            else if (state == vswqqf.ymnhmm(6))
            {
                // The order is second, third, fourth, then first. Null nodes are skipped, so after
                // amherf this writes only the third and fourth nodes.
                secondNode?.yakeie(output);
                thirdNode?.yakeie(output);
                fourthNode?.yakeie(output);
                firstNode?.yakeie(output);
            }
        }
    }
}
