/*
 * Fans each jbyzkt callback out to every jbyzkt handler registered through gcmmiq. Each wsgal*
 * method loops over the shared events list and passes the same arguments to the handler's method
 * of the same name, in the order the handlers were added. No handler's result or exception is
 * caught, so a throwing handler stops the rest from running.
 */
using System.Collections;


namespace IronPdf.Extensions
{
    internal sealed class jbyzqq : jbyzkt
    {

        /// <summary>
        /// Holds the registered handlers and is read by every forwarding method. The class is
        /// sealed, so gcmmiq is the only place entries are added, and each entry is therefore a
        /// jbyzkt.
        /// </summary>
        protected ArrayList events = new ArrayList();

        /// <summary>
        /// Performs no null or duplicate check. A handler added twice is called twice. A null entry
        /// makes the next forwarding loop throw when it reaches it.
        /// </summary>
        public void gcmmiq(jbyzkt pageEvent)
        {
            events.Add(pageEvent);
        }

        public void wsgalh(jbyzor writer, jbyzcz document, float position, jbyzef title)
        {
            // The ArrayList enumerator throws if gcmmiq is called during this loop, for example by
            // a handler registering another handler.
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalh(writer, document, position, title);
            }
        }
        public void wsgali(jbyzor writer, jbyzcz document, float position)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgali(writer, document, position);
            }
        }
        public void wsgalj(jbyzor writer, jbyzcz document)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalj(writer, document);
            }
        }
        public void wsgalk(jbyzor writer, jbyzcz document)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalk(writer, document);
            }
        }

        public void wsgall(jbyzor writer, jbyzcz document, jbyzeh rect, string text)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgall(writer, document, rect, text);
            }
        }
        public void wsgalm(jbyzor writer, jbyzcz document)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalm(writer, document);
            }
        }
        public void wsgaln(jbyzor writer, jbyzcz document, float position)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgaln(writer, document, position);
            }
        }
        public void wsgalo(jbyzor writer, jbyzcz document, float position)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalo(writer, document, position);
            }
        }

        public void wsgalp(jbyzor writer, jbyzcz document, float position, int depth, jbyzef title)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalp(writer, document, position, depth, title);
            }
        }

        public void wsgalq(jbyzor writer, jbyzcz document, float position)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalq(writer, document, position);
            }
        }
        public void wsgalr(jbyzor writer, jbyzcz document)
        {
            foreach (jbyzkt iEvent in events)
            {
                iEvent.wsgalr(writer, document);
            }
        }
    }
}
