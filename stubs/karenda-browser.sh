#!/bin/sh
# Stand-in for "karenda browser", karenda's own PDF viewer (a separate program, not part of this code).
# Form1's button starts it in the program's folder; it watches ./pdf/ and shows each newer PDF
# (by name, as Program.delPdf keeps the newest) with xdg-open where there is one, else prints its path.
last=
while :; do
  new=$(ls ./pdf/*.pdf 2>/dev/null | tail -n 1)
  if [ -n "$new" ] && [ "$new" != "$last" ]; then
    last=$new
    echo "$new"
    if command -v xdg-open >/dev/null; then xdg-open "$new" & fi
  fi
  sleep 1
done
