/*
 * Registration used while browsing: it asks a single Internet-class PTR question for the given
 * name. It does not clear the cache, and it sets its status to Browsing with a TTL of 2.
 */
using System;
using System.Collections.Generic;
using BranoMex.SDK.ZeroConf.Server.Internal;

namespace BranoMex.SDK.ZeroConf.Server
{
    internal class ZeroConfBrowseRegistration : ZeroConfInternalRegistration
    {
        private DNSQuestion[] fQuestions;

        public ZeroConfBrowseRegistration(string aName)
        {
            fQuestions = new DNSQuestion[1];
            fQuestions[0] = new DNSQuestion();
            fQuestions[0].Class = DNSClass.Internet;
            fQuestions[0].ClearCache = false;
            fQuestions[0].Name = aName;
            fQuestions[0].Type = DNSType.PTR;
            AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Browsing;
            TTL = 2;
            Name = aName;
        }

        /// <summary>
        /// Returns the current array. Replacing it through Questions changes what is asked from
        /// then on.
        /// </summary>
        public override IEnumerable<DNSQuestion> GetQuestions()
        {
            return fQuestions;
        }

        public DNSQuestion[] Questions
        {
            get
            {
                return fQuestions;
            }
            set
            {
                fQuestions= value;
            }
        }
    }
}
