#!/bin/bash
# Starts (or with "stop", stops) the local mail servers for runs and tests: OpenSMTPD on
# 127.0.0.1:2525 delivering every message to the Maildir of the user normevex, and Dovecot serving
# that Maildir over POP3 127.0.0.1:1110 and IMAP 127.0.0.1:1143 (no SSL, login normevex/normevex).
# Needs the Debian packages opensmtpd, dovecot-pop3d and dovecot-imapd. Starting twice is harmless.
set -e
DIR=/tmp/normevex-mail
USERNAME=normevex

running() { [ -f "$DIR/$1.pid" ] && kill -0 "$(cat "$DIR/$1.pid")" 2>/dev/null; }

if [ "$1" = stop ]; then
  for d in smtpd dovecot; do
    if running $d; then
      kill "$(cat "$DIR/$d.pid")"
      for i in $(seq 50); do running $d || break; sleep 0.2; done
    fi
    rm -f "$DIR/$d.pid"
  done
  exit 0
fi

mkdir -p "$DIR"
id -u $USERNAME >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin $USERNAME
HOME_DIR=$(getent passwd $USERNAME | cut -d: -f6)
install -d -o $USERNAME -g $USERNAME -m 700 "$HOME_DIR/Maildir" "$HOME_DIR/Maildir/cur" "$HOME_DIR/Maildir/new" "$HOME_DIR/Maildir/tmp"

cat > "$DIR/smtpd.conf" <<CONF
listen on 127.0.0.1 port 2525
action "local" maildir "%{user.directory}/Maildir"
match from any for any action "local"
CONF
chmod 600 "$DIR/smtpd.conf"

echo "$USERNAME:{PLAIN}$USERNAME:$(id -u $USERNAME):$(id -g $USERNAME)::$HOME_DIR" > "$DIR/users"
cat > "$DIR/dovecot.conf" <<CONF
protocols = imap pop3
listen = 127.0.0.1
base_dir = $DIR/run
state_dir = $DIR/state
log_path = $DIR/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:~/Maildir
passdb {
  driver = passwd-file
  args = $DIR/users
}
userdb {
  driver = passwd-file
  args = $DIR/users
}
service imap-login {
  inet_listener imap {
    port = 1143
  }
  inet_listener imaps {
    port = 0
  }
}
service pop3-login {
  inet_listener pop3 {
    port = 1110
  }
  inet_listener pop3s {
    port = 0
  }
}
CONF

if ! running smtpd; then
  # smtpd has one control socket: a distribution-started OpenSMTPD holding it is stopped first.
  if [ -S /run/smtpd.sock ]; then service opensmtpd stop > /dev/null 2>&1 || true; fi
  setsid /usr/sbin/smtpd -d -f "$DIR/smtpd.conf" > "$DIR/smtpd.log" 2>&1 < /dev/null &
  echo $! > "$DIR/smtpd.pid"
fi
if ! running dovecot; then
  setsid /usr/sbin/dovecot -F -c "$DIR/dovecot.conf" > "$DIR/dovecot.out" 2>&1 < /dev/null &
  echo $! > "$DIR/dovecot.pid"
fi

# Waits until both listen.
for i in $(seq 50); do
  if (echo > /dev/tcp/127.0.0.1/2525) 2>/dev/null && (echo > /dev/tcp/127.0.0.1/1110) 2>/dev/null && (echo > /dev/tcp/127.0.0.1/1143) 2>/dev/null; then
    exit 0
  fi
  sleep 0.2
done
echo "mail servers did not start; see $DIR/*.log" >&2
exit 1
