/* zTree core 3.5 is not shipped: sbjsclient.html builds its tree itself. */
