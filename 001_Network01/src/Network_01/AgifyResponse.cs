/*
 * Plain data shape the JSON reply is read into; unmatched properties stay default.
 */
namespace Network_01
{
    class AgifyResponse
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public int WhatEver { get; set; }
    }
}
