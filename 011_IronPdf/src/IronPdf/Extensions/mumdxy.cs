/*
 * Holds one set of output settings (target, prefix, suffix, mode, destination, id) for a host and
 * stamps them onto each request passed to sqpdsr. The constructor fixes the destination according
 * to the mode, and for modes 0 and 1 it calls mumdxs.ijfbbx at once. sqpdsr then routes the
 * request by mode: to the host plugin's xryfaq, as single characters to xryfao, or through
 * host.wetmcj for modes 0 and 1. The call field keeps only the most recent request.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class mumdxy
    {
        static readonly Boolean verbose = false;

        protected int callId;
        /// <summary>
        /// When true, sqpdsr gives a request that has no id yet (adnvsx false) the string form of
        /// callId.
        /// </summary>
        protected Boolean assignId = false;
        protected mumdxd host;
        protected mumdxx call;
        protected String target = String.Empty;
        protected String prefix = mumfwt.eyypbu("", 60901);
        protected String suffix = mumfwt.eyypbu("", 59375);
        /// <summary>
        /// Picks the branch in sqpdsr. A value with no case there skips all dispatch, and only the
        /// early checks and OnDispatched run.
        /// </summary>
        protected int mode = -1;
        protected String extra = String.Empty;
        protected float scale = mumfwq.eyypbm(45);
        protected String destination = String.Empty;

        public mumdxy(mumdxd owner, String targetName, int id, Boolean useId, int outputMode, String textPrefix, String textSuffix, String destinationPath)
        {
            host = owner;
            target = targetName;
            callId = id;
            assignId = useId;
            mode = outputMode;
            prefix = textPrefix;
            suffix = textSuffix;
            destination = destinationPath;

            // Modes 0 and 1 need a destination before ijfbbx is called, so a null one gets a
            // default. Only the first two slots of args are filled, and the rest stay null.
            if ((mode == 0) || (mode == 1))
            {
                if (destination == null)
                {
                    destination = mumfwt.eyypbu("", 61346);
                }
                Object[] args = new Object[mumfwq.eyypbk(6)];
                args[0] = destination;
                args[1] = String.Empty;
                mumdxs.ijfbbx(target, args);
            }
            else
            {
                // For the other modes, except the one value checked here, a null destination falls
                // back to the target name. A destination longer than one character that ends with
                // the checked string is used as a base, and target is appended to it.
                if (mode != mumfwq.eyypbk(29))
                {
                    if (destination == null)
                    {
                        destination = target;
                    }
                    else if ((destination.Length > 1) && destination.EndsWith(mumfwt.eyypbu("", 61554)))
                    {
                        destination += target;
                    }
                }
            }
        }

        private void Log(String message)
        {
            System.Console.Out.WriteLine(GetType().Name + mumfwt.eyypbu("", 61001) + message);
        }

        protected Boolean OnDispatched()
        {
            if (verbose)
            {
                Log(mumfwt.eyypbu("", 62659));
            }
            return (true);
        }

        protected Boolean OnDispatching()
        {
            if (verbose)
            {
                Log(mumfwt.eyypbu("", 59940));
            }
            return (true);
        }

        protected Boolean OnFailed()
        {
            if (verbose)
            {
                Log(mumfwt.eyypbu("", 62838));
            }
            return (false);
        }

        public Boolean sqpdsr(mumdxx request)
        {
            mumdxm plugin = null;
            Boolean handled = false;

            // The settings are written onto every request and replace what it held in these
            // fields. The id is set only when the request has none, so an existing id is kept.
            call = request;
            call.adnvta = host.wetmbr().epdlsb;
            call.adnvtc = prefix;
            call.adnvte = suffix;
            call.adnvsw = mode;
            call.adnvtd = destination;
            if (!call.adnvsx)
            {
                if (assignId)
                {
                    call.adnvsx = true;
                    call.adnvtb = callId.ToString();
                }
            }

            if (verbose)
            {
                Log(mumfwt.eyypbu("", 57997) + call.adnvsv + mumfwt.eyypbu("", 62725) + request.adnvtb);
                mumdxd.wetmch(host.wetmbq(), host.wetmbn() + 1, mumfwt.eyypbu("", 57618) + call.adnvsv + mumfwt.eyypbu("", 58185));
            }

            // A request whose adnvsv matches this string counts as handled and is not dispatched.
            if (call.adnvsv.Equals(mumfwt.eyypbu("", 61307)))
            {
                return true;
            }

            if (OnDispatching() == false)
            {
                return true;
            }

            switch (mode)
            {
                case 2:
                case 3:
                case 4:
                    plugin = host.wetmbi();
                    if (plugin != null)
                    {
                        plugin.xryfaq(call);
                    }
                    break;
                case 5:
                    plugin = host.wetmbi();
                    if (plugin != null)
                    {
                        String text = null;

                        // If both host checks are true, destination wins because it is assigned
                        // second. If neither is true, text stays null and the whole request goes
                        // to xryfaq.
                        if (host.wetmcb())
                        {
                            text = prefix + call.adnvsv + suffix;
                        }

                        if (host.wetmca())
                        {
                            text = destination;
                        }

                        if (text != null)
                        {
                            // Sends one call per character, in order. An empty text sends nothing.
                            for (int index = (0); index < (text.Length); index += 1)
                            {
                                Char character = text[index];
                                plugin.xryfao(character);
                            }
                        }
                        else
                        {
                            plugin.xryfaq(call);
                        }
                    }
                    break;
                case 0:
                case 1:
                    // The host gets the target before the plugin is looked up. If vsfhvm returns
                    // the checked value, the request is forwarded, and otherwise that value goes
                    // to host.wetmcs.
                    host.wetmcj(target);

                    plugin = host.wetmbi();
                    if (plugin != null)
                    {
                        if (plugin.vsfhvm() == mumfwq.eyypbk(29))
                        {
                            plugin.xryfaq(call);
                        }
                        else
                        {
                            host.wetmcs(plugin.vsfhvm());
                        }
                    }
                    break;
            }

            OnDispatched();

            if (verbose)
            {
                mumdxd.wetmch(host.wetmbq(), host.wetmbn() + 1, mumfwt.eyypbu("", 57726) + call.adnvsv + mumfwt.eyypbu("", 58185));
            }

            // Only the two early exits return true. After dispatch the method returns handled,
            // which no step changes from false.
            return handled;
        }
    }
}
